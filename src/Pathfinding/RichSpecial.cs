/*
 * Represents one off-mesh traversal segment of a RichAI path: a NodeLink2 reference, two
 * transforms where the traversal begins and ends, and a reverse flag. Each Initialize method has
 * the same shape: it stores the link, compares the given GraphNode with the link's StartNode,
 * fills first, second and reverse from one of two fixed branches, and returns this. The methods
 * differ only in which link members feed first and second, and in the reverse value each branch
 * sets. OnEnterPool and the ClearNodeLink methods drop only the link reference, so an instance
 * must be initialized again before its link is read; first, second and reverse keep their values.
 */
using UnityEngine;

namespace Pathfinding {
	/// <summary>
	/// Stores information about a single special connection for RichAI.
	/// RichAI detects these by looking at all the structure points between two nodes in a path.
	/// When it finds a set of points that it can combine to form a RichSpecial segment
	/// it replaces the original points with this information.
	///
	/// Rich pathfinder will then use the NodeLink2 component to traverse the custom connection.
	/// </summary>
	public class RichSpecial : RichPathPart {
		/// <summary>The node link to be traversed</summary>
		public NodeLink2 nodeLink;
		/// <summary>
		/// Transform where traversal of the link begins for this path; it is set by whichever
		/// Initialize method ran last and is left as is when the instance enters the pool.
		/// </summary>
		public Transform first;
		/// <summary>
		/// Transform where traversal ends; with first it gives the direction of travel, e.g.
		/// Initialize entered from the StartNode side yields StartTransform then EndTransform.
		/// </summary>
		public Transform second;
		/// <summary>
		/// In Initialize this is true exactly when the given node is not the link's StartNode; the
		/// variant methods set it per branch as written, not derived from which transforms they
		/// chose.
		/// </summary>
		public bool reverse;

		/// <summary>
		/// Clears only nodeLink, with the same effect as OnEnterPool; being virtual, a subclass may
		/// override it to clear more.
		/// </summary>
		public virtual void ClearNodeLink15() {
			nodeLink = null;
		}

		/// <summary>
		/// After this call nodeLink is null, so an Initialize method must run again before any code
		/// reads nodeLink.StartNode or the link's transforms.
		/// </summary>
		public virtual void ClearNodeLink10() {
			nodeLink = null;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant42(NodeLink2 nodeLink, GraphNode first) {
			// The field is assigned before the branch, so a null nodeLink is stored and then
			// throws a NullReferenceException at the StartNode read below.
			this.nodeLink = nodeLink;

			// The branch depends only on whether first == nodeLink.StartNode; the end node or any
			// unrelated node falls to the else branch.
			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				second = nodeLink.EndTransform;
				reverse = false;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_17();
				second = nodeLink.__BB_OBFUSCATOR_11();
				// Both branches of this variant leave reverse false, so here the flag does not
				// record which side the path entered from.
				reverse = false;
			}
			// Returning this lets a caller set up a pooled instance and pass it on in one
			// expression.
			return this;
		}

		public virtual void ClearNodeLink82() {
			nodeLink = null;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant57(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_2();
				second = nodeLink.EndTransform;
				reverse = true;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_17();
				second = nodeLink.StartTransform;

				reverse = false;
			}
			return this;
		}

		public virtual void ClearNodeLink81() {
			nodeLink = null;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant60(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				second = nodeLink.EndTransform;
				reverse = true;
			} else {
				this.first = nodeLink.EndTransform;
				second = nodeLink.__BB_OBFUSCATOR_2();
				reverse = false;
			}
			return this;
		}

		public virtual void ClearNodeLink62() {
			nodeLink = null;
		}

		public virtual void ClearNodeLink69() {
			nodeLink = null;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant11(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_2();
				second = nodeLink.EndTransform;

				reverse = true;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_7();
				second = nodeLink.StartTransform;
				reverse = false;
			}
			return this;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant56(NodeLink2 nodeLink, GraphNode first) {
			// Neither branch reads StartTransform or EndTransform; both slots come from the
			// numbered link methods, and only the start branch sets reverse true.
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				second = nodeLink.__BB_OBFUSCATOR_7();
				reverse = true;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_7();
				second = nodeLink.__BB_OBFUSCATOR_2();
				reverse = false;
			}
			return this;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant35(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_2();
				second = nodeLink.__BB_OBFUSCATOR_7();

				reverse = true;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_17();
				second = nodeLink.StartTransform;
				reverse = false;
			}
			return this;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial Initialize (NodeLink2 nodeLink, GraphNode first) {
			// Canonical orientation: the transforms are taken in the order the path crosses the
			// link, and reverse records travel against StartTransform to EndTransform.
			this.nodeLink = nodeLink;

			// Example: if the given node is the link's EndNode, this test fails, giving first =
			// EndTransform, second = StartTransform and reverse = true; from StartNode the mirror
			// holds with reverse = false.
			if (first == nodeLink.StartNode) {
				this.first = nodeLink.StartTransform;
				second = nodeLink.EndTransform;
				reverse = false;
			} else {
				this.first = nodeLink.EndTransform;
				second = nodeLink.StartTransform;
				reverse = true;
			}
			return this;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant58(NodeLink2 nodeLink, GraphNode first) {
			// Both branches set reverse true, so the flag is the same whichever side is entered.
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_2();
				second = nodeLink.EndTransform;
				reverse = true;
			} else {
				this.first = nodeLink.EndTransform;
				second = nodeLink.__BB_OBFUSCATOR_2();
				reverse = true;
			}
			return this;
		}

		/// <summary>
		/// Same single assignment as the other ClearNodeLink methods; none of them touches first,
		/// second or reverse.
		/// </summary>
		public virtual void ClearNodeLink5() {
			nodeLink = null;
		}

		public virtual void ClearNodeLink8() {
			nodeLink = null;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant68(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				second = nodeLink.__BB_OBFUSCATOR_7();
				reverse = false;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_7();
				second = nodeLink.__BB_OBFUSCATOR_2();
				reverse = false;
			}
			return this;
		}

		public virtual void ClearNodeLink32() {
			nodeLink = null;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant37(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				second = nodeLink.__BB_OBFUSCATOR_17();

				reverse = false;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_17();
				second = nodeLink.__BB_OBFUSCATOR_2();
				reverse = false;
			}
			return this;
		}

		public virtual void ClearNodeLink53() {
			nodeLink = null;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant14(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				second = nodeLink.EndTransform;
				reverse = false;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_7();
				second = nodeLink.StartTransform;
				reverse = false;
			}
			return this;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant55(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				second = nodeLink.EndTransform;
				reverse = true;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_7();
				second = nodeLink.__BB_OBFUSCATOR_11();
				reverse = true;
			}
			return this;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant59(NodeLink2 nodeLink, GraphNode first) {
			// This is the exact swap of first and second between the two branches; reverse is true
			// only in the else branch.
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				second = nodeLink.__BB_OBFUSCATOR_17();

				reverse = false;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_17();
				second = nodeLink.__BB_OBFUSCATOR_11();
				reverse = true;
			}
			return this;
		}

		public RichSpecial InitializeVariant19(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.StartTransform;
				second = nodeLink.__BB_OBFUSCATOR_7();
				reverse = false;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_7();
				second = nodeLink.StartTransform;
				reverse = false;
			}
			return this;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant0(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_2();
				second = nodeLink.EndTransform;
				reverse = false;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_7();
				second = nodeLink.__BB_OBFUSCATOR_11();
				reverse = false;
			}
			return this;
		}

		public virtual void ClearNodeLink79() {
			nodeLink = null;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant24(NodeLink2 nodeLink, GraphNode first) {
			// Same transforms as InitializeVariant37, but the else branch sets reverse true, so
			// the flag still separates the two entry sides.
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				second = nodeLink.__BB_OBFUSCATOR_17();

				reverse = false;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_17();
				second = nodeLink.__BB_OBFUSCATOR_2();
				reverse = true;
			}

			return this;
		}

		/// <summary>
		/// This and the ClearNodeLink methods that follow all do exactly the same assignment.
		/// </summary>
		public virtual void ClearNodeLink1() {
			nodeLink = null;
		}

		public virtual void ClearNodeLink2() {
			nodeLink = null;
		}

		public virtual void ClearNodeLink21() {
			nodeLink = null;
		}

		public virtual void ClearNodeLink22() {
			nodeLink = null;
		}

		public virtual void ClearNodeLink78() {
			nodeLink = null;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant48(NodeLink2 nodeLink, GraphNode first) {
			// Flags match Initialize, false from StartNode and true otherwise, while the
			// transforms come partly from the numbered link methods.
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				second = nodeLink.EndTransform;
				reverse = false;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_17();
				second = nodeLink.StartTransform;
				reverse = true;
			}
			return this;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant61(NodeLink2 nodeLink, GraphNode first) {
			// Flags follow Initialize; second is EndTransform or StartTransform by branch, as in
			// Initialize, and first comes from the numbered link methods.
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_2();
				second = nodeLink.EndTransform;
				reverse = false;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_7();
				second = nodeLink.StartTransform;
				reverse = true;
			}
			return this;
		}

		public virtual void ClearNodeLink50() {
			nodeLink = null;
		}

		/// <summary>Called when the object is returned to the pool.</summary>
		public override void OnEnterPool() {
			// Runs when the instance returns to the pool; releasing the link reference means the
			// pool keeps no NodeLink2 alive, while first, second and reverse keep their old values
			// until the next Initialize call.
			nodeLink = null;
		}

		public virtual void ClearNodeLink77() {
			nodeLink = null;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant51(NodeLink2 nodeLink, GraphNode first) {
			// The else branch is identical to Initialize's; only first on the start branch
			// differs.
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				second = nodeLink.EndTransform;
				reverse = false;
			} else {
				this.first = nodeLink.EndTransform;
				second = nodeLink.StartTransform;
				reverse = true;
			}
			return this;
		}

		public virtual void ClearNodeLink7() {
			nodeLink = null;
		}

		public virtual void ClearNodeLink54() {
			nodeLink = null;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant39(NodeLink2 nodeLink, GraphNode first) {
			// Reverse is true from StartNode and false otherwise; the else branch starts at
			// EndTransform as Initialize does.
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				second = nodeLink.__BB_OBFUSCATOR_17();

				reverse = true;
			} else {
				this.first = nodeLink.EndTransform;
				second = nodeLink.__BB_OBFUSCATOR_11();
				reverse = false;
			}
			return this;
		}

		public virtual void ClearNodeLink76() {
			nodeLink = null;
		}

		public virtual void ClearNodeLink29() {
			nodeLink = null;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant34(NodeLink2 nodeLink, GraphNode first) {
			// Start branch flags reverse true and the else branch mirrors Initialize's transforms
			// with reverse false, so the flags are the inverse of Initialize.
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				second = nodeLink.EndTransform;

				reverse = true;
			} else {
				this.first = nodeLink.EndTransform;
				second = nodeLink.StartTransform;
				reverse = false;
			}
			return this;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant73(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.StartTransform;
				second = nodeLink.__BB_OBFUSCATOR_17();
				reverse = false;
			} else {
				this.first = nodeLink.EndTransform;
				second = nodeLink.StartTransform;
				reverse = true;
			}
			return this;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant20(NodeLink2 nodeLink, GraphNode first) {
			// The start branch has Initialize's transforms but reverse true; both branches set
			// true.
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.StartTransform;
				second = nodeLink.EndTransform;
				reverse = true;
			} else {
				this.first = nodeLink.EndTransform;
				second = nodeLink.__BB_OBFUSCATOR_2();
				reverse = true;
			}
			return this;
		}

		public virtual void ClearNodeLink28() {
			nodeLink = null;
		}

		public virtual void ClearNodeLink43() {
			nodeLink = null;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant72(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_2();
				second = nodeLink.EndTransform;
				reverse = true;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_17();
				second = nodeLink.StartTransform;
				reverse = false;
			}
			return this;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant63(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_2();
				second = nodeLink.__BB_OBFUSCATOR_7();

				reverse = false;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_7();
				second = nodeLink.__BB_OBFUSCATOR_2();
				reverse = false;
			}
			return this;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant23(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_2();
				second = nodeLink.__BB_OBFUSCATOR_7();

				reverse = false;
			} else {
				this.first = nodeLink.EndTransform;
				second = nodeLink.__BB_OBFUSCATOR_2();
				reverse = false;
			}
			return this;
		}

		public virtual void ClearNodeLink4() {
			nodeLink = null;
		}

		public virtual void ClearNodeLink71() {
			nodeLink = null;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant40(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_2();
				second = nodeLink.__BB_OBFUSCATOR_17();
				reverse = true;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_17();
				second = nodeLink.__BB_OBFUSCATOR_2();
				reverse = true;
			}
			return this;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant25(NodeLink2 nodeLink, GraphNode first) {
			// Neither branch uses the named transforms, and reverse is false on both paths.
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_2();
				second = nodeLink.__BB_OBFUSCATOR_17();
				reverse = false;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_7();
				second = nodeLink.__BB_OBFUSCATOR_11();
				reverse = false;
			}
			return this;
		}

		public virtual void ClearNodeLink31() {
			nodeLink = null;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant75(NodeLink2 nodeLink, GraphNode first) {
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_2();
				second = nodeLink.__BB_OBFUSCATOR_17();
				reverse = false;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_17();
				second = nodeLink.__BB_OBFUSCATOR_11();
				reverse = true;
			}
			return this;
		}

		public virtual void ClearNodeLink41() {
			nodeLink = null;
		}

		/// <summary>Initializes a RichSpecial.</summary>
		public RichSpecial InitializeVariant49(NodeLink2 nodeLink, GraphNode first) {
			// The start branch matches InitializeVariant68; the else branch matches
			// InitializeVariant75, including reverse = true.
			this.nodeLink = nodeLink;

			if (first == nodeLink.StartNode) {
				this.first = nodeLink.__BB_OBFUSCATOR_11();
				second = nodeLink.__BB_OBFUSCATOR_7();
				reverse = false;
			} else {
				this.first = nodeLink.__BB_OBFUSCATOR_17();
				second = nodeLink.__BB_OBFUSCATOR_11();
				reverse = true;
			}
			return this;
		}

		/// <summary>
		/// Like every ClearNodeLink method, this leaves the instance needing a fresh Initialize
		/// call before its link is used again.
		/// </summary>
		public virtual void ClearNodeLink64() {
			nodeLink = null;
		}
	}
}
