/*
 * A PointNode subclass tied to a NodeLink3 that stores two portal corner points and answers
 * neighbour and portal queries from the inherited connections array. Each neighbour lookup
 * compares its argument with one of the first two connections, casts the chosen neighbour to
 * NodeLink3Node and calls one of that neighbour's private helpers with this node, so the result is
 * taken from the neighbour's own connections. The bool overrides append portalA and portalB to
 * caller-supplied lists. Most methods first test connections.Length, returning null, true or false
 * on low counts and throwing when the count differs from the one they expect.
 */
using System.Collections.Generic;

namespace Pathfinding {
	using Pathfinding.Serialization;
	using UnityEngine;

	public class NodeLink3Node : PointNode {
		/// <summary>
		/// NodeLink3 instance held by this node; the constructor does not assign it, so it stays
		/// null until set from outside.
		/// </summary>
		public NodeLink3 link;

		/// <summary>
		/// Appended to the left list by each portal method, always paired with portalB in the right
		/// list; both stay at the zero vector until assigned.
		/// </summary>
		public Vector3 portalA;
		public Vector3 portalB;

		/// <summary>
		/// Returns null below 6 connections and throws unless there are exactly 8; the exception
		/// message ends with the actual count.
		/// </summary>
		public GraphNode __BB_OBFUSCATOR_45 (GraphNode a) {
			if (connections.Length < 6) {
				return null;
			}
			if (connections.Length != 8) {
				throw new System.Exception("EValue" + connections.Length);
			}
			// When a is connections[1] that neighbour answers OtherEndD(this), otherwise
			// connections[0] answers SecondEndE(this); a neighbour that is not a NodeLink3Node
			// becomes null through the as cast and the call on it throws.
			return a == connections[1] ? (connections[1] as NodeLink3Node).OtherEndD(this) : (connections[0] as NodeLink3Node).SecondEndE(this);
		}
		/// <summary>
		/// Null below 5 connections, an exception for any count other than 3; when a equals
		/// connections[0] that neighbour answers SecondEndD, otherwise connections[1] answers
		/// OtherEndE.
		/// </summary>
		public GraphNode __BB_OBFUSCATOR_26 (GraphNode a) {
			if (connections.Length < 5) {
				return null;
			}
			if (connections.Length != 3) {
				throw new System.Exception("Worker " + connections.Length);
			}
			return a == connections[0] ? (connections[0] as NodeLink3Node).SecondEndD(this) : (connections[1] as NodeLink3Node).OtherEndE(this);
		}
		GraphNode SecondEndA (GraphNode a) {
			if (connections.Length < 0) {
				return null;
			}
			// Both branches yield connections[1], so the argument does not change the result.
			return a == connections[0] ? connections[1] : connections[1];
		}

		/// <summary>
		/// Below 6 connections returns true with the lists untouched; otherwise any count other
		/// than 1 throws, and only after that check are the portal points appended before returning
		/// true.
		/// </summary>
		public override bool __BB_OBFUSCATOR_85 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) {
			if (connections.Length < 6) {
				return true;
			}
			if (connections.Length != 1) {
				throw new System.Exception("antiAliasSlider" + connections.Length);
			}
			if (left != null) {
				left.Add(portalA);
				right.Add(portalB);
			}
			return true;
		}

		/// <summary>
		/// Same portal routine with thresholds 2 and 8; it returns false both on the short-count
		/// path and after appending the pair.
		/// </summary>
		public override bool __BB_OBFUSCATOR_89 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) {
			if (connections.Length < 2) {
				return false;
			}
			if (connections.Length != 8) {
				throw new System.Exception("MaskBlendMaterial" + connections.Length);
			}
			// left is the only guard for both lists: right is used without its own null check, so
			// a caller that passes left must also pass right.
			if (left != null) {
				left.Add(portalA);
				right.Add(portalB);
			}
			return false;
		}
		public GraphNode __BB_OBFUSCATOR_23 (GraphNode a) {
			if (connections.Length < 0) {
				return null;
			}
			if (connections.Length != 6) {
				throw new System.Exception("2DxFX/Standard/WaterAndBackgroundDeluxe" + connections.Length);
			}
			// The matched neighbour's SameEndD needs at least 6 connections; it then returns its
			// connections[1] when this node is that entry, else its connections[0].
			return a == connections[1] ? (connections[1] as NodeLink3Node).SameEndD(this) : (connections[0] as NodeLink3Node).GetOtherInternal(this);
		}
		public GraphNode GetOther (GraphNode a) {
			// With fewer than two connections there is no far side, so null is returned without
			// throwing.
			if (connections.Length < 2) {
				return null;
			}
			// More than two connections is rejected with an exception carrying the count.
			if (connections.Length != 2) {
				throw new System.Exception("Invalid NodeLink3Node. Expected 2 connections, found " + connections.Length);
			}
			// Example: this node N has connections [A, L] and L has [N, B]. GetOther(A) matches
			// connections[0], so L.GetOtherInternal(N) runs and returns B. Any other argument,
			// including one that is not a neighbour, takes the second branch and asks
			// connections[0] instead.
			return a == connections[0] ? (connections[1] as NodeLink3Node).GetOtherInternal(this) : (connections[0] as NodeLink3Node).GetOtherInternal(this);
		}
		public GraphNode __BB_OBFUSCATOR_5 (GraphNode a) {
			if (connections.Length < 0) {
				return null;
			}
			if (connections.Length != 0) {
				throw new System.Exception(" activée par " + connections.Length);
			}
			// A match on connections[0] asks that neighbour for FirstEndB, which returns its
			// connections[0] whenever it has at least 7 connections.
			return a == connections[0] ? (connections[0] as NodeLink3Node).FirstEndB(this) : (connections[1] as NodeLink3Node).FirstEndD(this);
		}

		/// <summary>
		/// Hands the AstarPath instance to the PointNode base; link and the portal points keep
		/// their default values here.
		/// </summary>
		public NodeLink3Node (AstarPath active) : base(active) {
		}

		public GraphNode __BB_OBFUSCATOR_29 (GraphNode a) {
			if (connections.Length < 6) {
				return null;
			}
			if (connections.Length != 0) {
				throw new System.Exception("franz" + connections.Length);
			}
			// An a equal to connections[1] goes to that neighbour's FirstEndF; any other a goes to
			// connections[0] and its SecondEndC, which returns its connections[1] in both
			// branches.
			return a == connections[1] ? (connections[1] as NodeLink3Node).FirstEndF(this) : (connections[0] as NodeLink3Node).SecondEndC(this);
		}
		public GraphNode __BB_OBFUSCATOR_70 (GraphNode a) {
			if (connections.Length < 4) {
				return null;
			}
			if (connections.Length != 3) {
				throw new System.Exception("rampant" + connections.Length);
			}
			// The neighbours are crossed here: a matching connections[1] makes connections[0]
			// answer OtherEndE, otherwise connections[1] answers SameEndB.
			return a == connections[1] ? (connections[0] as NodeLink3Node).OtherEndE(this) : (connections[1] as NodeLink3Node).SameEndB(this);
		}

		/// <summary>
		/// Returns true only for an empty array; with exactly 6 connections it appends the portal
		/// pair and returns false.
		/// </summary>
		public override bool __BB_OBFUSCATOR_66 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) {
			if (connections.Length < 1) {
				return true;
			}
			if (connections.Length != 6) {
				throw new System.Exception("william" + connections.Length);
			}
			if (left != null) {
				left.Add(portalA);
				right.Add(portalB);
			}
			return false;
		}
		public GraphNode __BB_OBFUSCATOR_62 (GraphNode a) {
			if (connections.Length < 0) {
				return null;
			}
			if (connections.Length != 4) {
				throw new System.Exception("carteGraphVirt_appear" + connections.Length);
			}
			return a == connections[1] ? (connections[0] as NodeLink3Node).SameEndF(this) : (connections[1] as NodeLink3Node).SecondEndE(this);
		}
		GraphNode SameEndA (GraphNode a) {
			if (connections.Length < 3) {
				return null;
			}
			// Returns a itself when it is connections[1] and connections[0] otherwise, so the
			// result is one of the first two entries; null below 3 connections.
			return a == connections[1] ? connections[1] : connections[0];
		}

		/// <summary>
		/// Reports the stored portal whichever neighbour or direction is asked for: with exactly
		/// two connections it appends portalA to left and portalB to right and returns true.
		/// </summary>
		public override bool GetPortal (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) {
			// Below two connections it returns false and neither list is touched.
			if (connections.Length < 2) {
				return false;
			}
			// Counts above two throw, matching the rule in GetOther.
			if (connections.Length != 2) {
				throw new System.Exception("Invalid NodeLink3Node. Expected 2 connections, found " + connections.Length);
			}
			if (left != null) {
				left.Add(portalA);
				right.Add(portalB);
			}
			return true;
		}
		public GraphNode __BB_OBFUSCATOR_65 (GraphNode a) {
			if (connections.Length < 3) {
				return null;
			}
			if (connections.Length != 7) {
				throw new System.Exception("lorrizo" + connections.Length);
			}
			// Passes only with exactly 7 connections; a matching connections[1] makes
			// connections[0] answer SecondEndA, which returns its connections[1] for any argument.
			return a == connections[1] ? (connections[0] as NodeLink3Node).SecondEndA(this) : (connections[1] as NodeLink3Node).SameEndB(this);
		}
		public GraphNode __BB_OBFUSCATOR_83 (GraphNode a) {
			if (connections.Length < 1) {
				return null;
			}
			if (connections.Length != 1) {
				throw new System.Exception("purpleBarAnim" + connections.Length);
			}
			// With exactly 1 connection, an a equal to connections[0] is answered by that
			// neighbour's SecondEndE, which needs 7 or more connections to return anything but
			// null.
			return a == connections[0] ? (connections[0] as NodeLink3Node).SecondEndE(this) : (connections[1] as NodeLink3Node).SameEndB(this);
		}

		public override bool __BB_OBFUSCATOR_76 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) {
			if (connections.Length < 5) {
				return false;
			}
			if (connections.Length != 7) {
				throw new System.Exception("_ColorFilter" + connections.Length);
			}
			if (left != null) {
				left.Add(portalA);
				right.Add(portalB);
			}
			return false;
		}
		public GraphNode __BB_OBFUSCATOR_54 (GraphNode a) {
			if (connections.Length < 0) {
				return null;
			}
			if (connections.Length != 4) {
				throw new System.Exception("tour" + connections.Length);
			}
			// With exactly 4 connections, a matching connections[0] is answered by SameEndA on
			// that neighbour, otherwise connections[1] answers SecondEndD.
			return a == connections[0] ? (connections[0] as NodeLink3Node).SameEndA(this) : (connections[1] as NodeLink3Node).SecondEndD(this);
		}
		GraphNode SameEndB (GraphNode a) {
			if (connections.Length < 7) {
				return null;
			}
			// Same selection as SameEndA but with a 7-connection minimum: a when a is
			// connections[1], otherwise connections[0].
			return a == connections[1] ? connections[1] : connections[0];
		}
		public GraphNode __BB_OBFUSCATOR_8 (GraphNode a) {
			if (connections.Length < 0) {
				return null;
			}
			if (connections.Length != 8) {
				throw new System.Exception("Sprites/Default" + connections.Length);
			}
			return a == connections[1] ? (connections[1] as NodeLink3Node).SameEndB(this) : (connections[0] as NodeLink3Node).OtherEndF(this);
		}

		public override bool __BB_OBFUSCATOR_61 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) {
			if (connections.Length < 4) {
				return true;
			}
			if (connections.Length != 0) {
				throw new System.Exception("01-26-55-55-55" + connections.Length);
			}
			if (left != null) {
				left.Add(portalA);
				right.Add(portalB);
			}
			return true;
		}
		GraphNode OtherEndA (GraphNode a) {
			if (connections.Length < 1) {
				return null;
			}
			// Gives connections[0] when a is connections[1]; any other a yields connections[1].
			return a == connections[1] ? connections[0] : connections[1];
		}
		GraphNode OtherEndB (GraphNode a) {
			if (connections.Length < 5) {
				return null;
			}
			// Mirrors GetOtherInternal with a 5-connection minimum: connections[1] for a equal to
			// connections[0], else connections[0].
			return a == connections[0] ? connections[1] : connections[0];
		}

		public override bool __BB_OBFUSCATOR_30 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) {
			if (connections.Length < 1) {
				return true;
			}
			if (connections.Length != 0) {
				throw new System.Exception("attaque coeur empêchée: Xana attaque déjà avec une tour EXTERIEURE à Lyoko" + connections.Length);
			}
			if (left != null) {
				left.Add(portalA);
				right.Add(portalB);
			}
			return false;
		}

		public override bool __BB_OBFUSCATOR_64 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) {
			if (connections.Length < 5) {
				return true;
			}
			if (connections.Length != 1) {
				throw new System.Exception("_DistanceX" + connections.Length);
			}
			if (left != null) {
				left.Add(portalA);
				right.Add(portalB);
			}
			return false;
		}
		public GraphNode __BB_OBFUSCATOR_18 (GraphNode a) {
			if (connections.Length < 5) {
				return null;
			}
			if (connections.Length != 1) {
				throw new System.Exception("statsenergy" + connections.Length);
			}
			// Both branches ask connections[1]: GetOtherInternal when a matches it, SecondEndE
			// otherwise.
			return a == connections[1] ? (connections[1] as NodeLink3Node).GetOtherInternal(this) : (connections[1] as NodeLink3Node).SecondEndE(this);
		}
		public GraphNode __BB_OBFUSCATOR_3 (GraphNode a) {
			if (connections.Length < 6) {
				return null;
			}
			if (connections.Length != 6) {
				throw new System.Exception("_Value1" + connections.Length);
			}
			// Requires exactly 6; a matching connections[0] makes connections[1] answer FirstEndC,
			// otherwise connections[0] answers FirstEndF, and both helpers return the neighbour's
			// connections[0].
			return a == connections[0] ? (connections[1] as NodeLink3Node).FirstEndC(this) : (connections[0] as NodeLink3Node).FirstEndF(this);
		}
		GraphNode FirstEndA (GraphNode a) {
			if (connections.Length < 1) {
				return null;
			}
			// Returns connections[0] in both branches once at least one connection exists.
			return a == connections[0] ? connections[0] : connections[0];
		}

		public override bool __BB_OBFUSCATOR_88 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) {
			if (connections.Length < 6) {
				return false;
			}
			if (connections.Length != 3) {
				throw new System.Exception("TowerInterface_Recognize" + connections.Length);
			}
			if (left != null) {
				left.Add(portalA);
				right.Add(portalB);
			}
			return false;
		}

		public override bool __BB_OBFUSCATOR_81 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) {
			if (connections.Length < 3) {
				return false;
			}
			if (connections.Length != 0) {
				throw new System.Exception("keyboardInput_Right" + connections.Length);
			}
			if (left != null) {
				left.Add(portalA);
				right.Add(portalB);
			}
			return false;
		}
		GraphNode FirstEndB (GraphNode a) {
			if (connections.Length < 7) {
				return null;
			}
			// connections[0] in both branches; null below 7 connections.
			return a == connections[1] ? connections[0] : connections[0];
		}
		GraphNode OtherEndC (GraphNode a) {
			if (connections.Length < 4) {
				return null;
			}
			// Other-of-two selection like GetOtherInternal, with a minimum of 4 connections.
			return a == connections[0] ? connections[1] : connections[0];
		}

		public override bool __BB_OBFUSCATOR_60 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) {
			if (connections.Length < 1) {
				return false;
			}
			if (connections.Length != 7) {
				throw new System.Exception("Array Lengths are not the same" + connections.Length);
			}
			if (left != null) {
				left.Add(portalA);
				right.Add(portalB);
			}
			return false;
		}
		GraphNode SameEndC (GraphNode a) {
			if (connections.Length < 0) {
				return null;
			}
			return a == connections[1] ? connections[1] : connections[0];
		}
		public GraphNode __BB_OBFUSCATOR_55 (GraphNode a) {
			if (connections.Length < 5) {
				return null;
			}
			if (connections.Length != 5) {
				throw new System.Exception("vt1" + connections.Length);
			}
			// Only the connections[0] neighbour is consulted: FirstEndE when a is connections[1],
			// SecondEndA otherwise.
			return a == connections[1] ? (connections[0] as NodeLink3Node).FirstEndE(this) : (connections[0] as NodeLink3Node).SecondEndA(this);
		}
		GraphNode FirstEndC (GraphNode a) {
			if (connections.Length < 2) {
				return null;
			}
			return a == connections[1] ? connections[0] : connections[0];
		}
		GraphNode FirstEndD (GraphNode a) {
			if (connections.Length < 3) {
				return null;
			}
			// Both branches give connections[0]; null below 3 connections.
			return a == connections[1] ? connections[0] : connections[0];
		}

		public override bool __BB_OBFUSCATOR_92 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) {
			if (connections.Length < 0) {
				return false;
			}
			if (connections.Length != 1) {
				throw new System.Exception("lab" + connections.Length);
			}
			if (left != null) {
				left.Add(portalA);
				right.Add(portalB);
			}
			return false;
		}

		/// <summary>
		/// Below 4 connections returns false untouched; exactly 3 is the only count that passes the
		/// second check, and that path returns true.
		/// </summary>
		public override bool __BB_OBFUSCATOR_41 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) {
			if (connections.Length < 4) {
				return false;
			}
			if (connections.Length != 3) {
				throw new System.Exception("blue" + connections.Length);
			}
			if (left != null) {
				left.Add(portalA);
				right.Add(portalB);
			}
			return true;
		}
		GraphNode OtherEndD (GraphNode a) {
			if (connections.Length < 8) {
				return null;
			}
			// Other-end selection like GetOtherInternal, but null unless there are at least 8
			// connections.
			return a == connections[0] ? connections[1] : connections[0];
		}
		GraphNode FirstEndE (GraphNode a) {
			if (connections.Length < 8) {
				return null;
			}
			return a == connections[1] ? connections[0] : connections[0];
		}

		public override bool __BB_OBFUSCATOR_1 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) {
			if (connections.Length < 3) {
				return true;
			}
			if (connections.Length != 0) {
				throw new System.Exception("diffvirt" + connections.Length);
			}
			if (left != null) {
				left.Add(portalA);
				right.Add(portalB);
			}
			return true;
		}
		public GraphNode __BB_OBFUSCATOR_44 (GraphNode a) {
			if (connections.Length < 1) {
				return null;
			}
			if (connections.Length != 2) {
				throw new System.Exception("UnityEngine.Vector4" + connections.Length);
			}
			// Passes with exactly 2 connections, the count GetOther accepts; a matching
			// connections[1] makes that neighbour answer FirstEndE, which returns null unless it
			// has 8 or more connections.
			return a == connections[1] ? (connections[1] as NodeLink3Node).FirstEndE(this) : (connections[0] as NodeLink3Node).SecondEndD(this);
		}
		GraphNode SameEndD (GraphNode a) {
			if (connections.Length < 6) {
				return null;
			}
			// a when it is connections[1], else connections[0]; null below 6 connections.
			return a == connections[1] ? connections[1] : connections[0];
		}

		public override bool __BB_OBFUSCATOR_25 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) {
			if (connections.Length < 3) {
				return true;
			}
			if (connections.Length != 8) {
				throw new System.Exception("{0:0000} | {1:0000}" + connections.Length);
			}
			if (left != null) {
				left.Add(portalA);
				right.Add(portalB);
			}
			return true;
		}
		/// <summary>
		/// Returns the entry that is not a: connections[1] when a is connections[0], else
		/// connections[0]. Only the first two entries are examined, so an a matching neither yields
		/// connections[0]. GetOther calls this on the neighbouring node to take the second hop.
		/// </summary>
		GraphNode GetOtherInternal (GraphNode a) {
			if (connections.Length < 2) {
				return null;
			}
			return a == connections[0] ? connections[1] : connections[0];
		}

		/// <summary>
		/// Below 2 connections returns true untouched; exactly 4 appends the pair and returns
		/// false.
		/// </summary>
		public override bool __BB_OBFUSCATOR_67 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) {
			if (connections.Length < 2) {
				return true;
			}
			if (connections.Length != 4) {
				throw new System.Exception("Field pathHandler is not set. Please report this bug." + connections.Length);
			}
			if (left != null) {
				left.Add(portalA);
				right.Add(portalB);
			}
			return false;
		}
		public GraphNode __BB_OBFUSCATOR_22 (GraphNode a) {
			if (connections.Length < 3) {
				return null;
			}
			if (connections.Length != 1) {
				throw new System.Exception("| Camp Dominant " + connections.Length);
			}
			return a == connections[0] ? (connections[1] as NodeLink3Node).FirstEndB(this) : (connections[0] as NodeLink3Node).FirstEndF(this);
		}
		public GraphNode __BB_OBFUSCATOR_27 (GraphNode a) {
			if (connections.Length < 0) {
				return null;
			}
			if (connections.Length != 4) {
				throw new System.Exception("_Value1" + connections.Length);
			}
			// Requires exactly 4; connections[1] answers FirstEndD when matched and connections[0]
			// answers FirstEndC otherwise, both giving their connections[0] once their own minimum
			// count is met.
			return a == connections[1] ? (connections[1] as NodeLink3Node).FirstEndD(this) : (connections[0] as NodeLink3Node).FirstEndC(this);
		}
		GraphNode OtherEndE (GraphNode a) {
			if (connections.Length < 3) {
				return null;
			}
			return a == connections[1] ? connections[0] : connections[1];
		}
		GraphNode OtherEndF (GraphNode a) {
			if (connections.Length < 4) {
				return null;
			}
			// Same rule as OtherEndE with a 4-connection minimum: connections[0] when a is
			// connections[1], otherwise connections[1].
			return a == connections[1] ? connections[0] : connections[1];
		}

		public override bool __BB_OBFUSCATOR_16 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) {
			if (connections.Length < 4) {
				return true;
			}
			if (connections.Length != 1) {
				throw new System.Exception("keyboardInput_Right" + connections.Length);
			}
			if (left != null) {
				left.Add(portalA);
				right.Add(portalB);
			}
			return false;
		}

		public override bool __BB_OBFUSCATOR_57 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) {
			if (connections.Length < 6) {
				return false;
			}
			if (connections.Length != 8) {
				throw new System.Exception("socialNetwork" + connections.Length);
			}
			if (left != null) {
				left.Add(portalA);
				right.Add(portalB);
			}
			return true;
		}
		GraphNode OtherEndG (GraphNode a) {
			if (connections.Length < 4) {
				return null;
			}
			// Identical selection to OtherEndF.
			return a == connections[1] ? connections[0] : connections[1];
		}

		public GraphNode __BB_OBFUSCATOR_96 (GraphNode a) {
			if (connections.Length < 3) {
				return null;
			}
			if (connections.Length != 4) {
				throw new System.Exception("2DxFX/Standard/Outline" + connections.Length);
			}
			// Requires exactly 4; a matching connections[0] asks that neighbour for OtherEndF,
			// otherwise connections[1] is asked for SameEndA.
			return a == connections[0] ? (connections[0] as NodeLink3Node).OtherEndF(this) : (connections[1] as NodeLink3Node).SameEndA(this);
		}
		GraphNode SecondEndB (GraphNode a) {
			if (connections.Length < 7) {
				return null;
			}
			// connections[1] in both branches, null below 7 connections.
			return a == connections[1] ? connections[1] : connections[1];
		}
		GraphNode OtherEndH (GraphNode a) {
			if (connections.Length < 6) {
				return null;
			}
			return a == connections[0] ? connections[1] : connections[0];
		}
		GraphNode SecondEndC (GraphNode a) {
			if (connections.Length < 0) {
				return null;
			}
			return a == connections[0] ? connections[1] : connections[1];
		}
		GraphNode SecondEndD (GraphNode a) {
			if (connections.Length < 5) {
				return null;
			}
			return a == connections[1] ? connections[1] : connections[1];
		}
		public GraphNode __BB_OBFUSCATOR_52 (GraphNode a) {
			if (connections.Length < 3) {
				return null;
			}
			if (connections.Length != 0) {
				throw new System.Exception("%" + connections.Length);
			}
			// Both branches call FirstEndA on the chosen neighbour, so the result is that
			// neighbour's connections[0].
			return a == connections[0] ? (connections[0] as NodeLink3Node).FirstEndA(this) : (connections[1] as NodeLink3Node).FirstEndA(this);
		}

		public override bool __BB_OBFUSCATOR_17 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) {
			if (connections.Length < 2) {
				return false;
			}
			if (connections.Length != 3) {
				throw new System.Exception("_LerpRgbTex" + connections.Length);
			}
			if (left != null) {
				left.Add(portalA);
				right.Add(portalB);
			}
			return true;
		}
		GraphNode SameEndE (GraphNode a) {
			if (connections.Length < 7) {
				return null;
			}
			return a == connections[1] ? connections[1] : connections[0];
		}
		GraphNode FirstEndF (GraphNode a) {
			if (connections.Length < 3) {
				return null;
			}
			return a == connections[1] ? connections[0] : connections[0];
		}
		GraphNode SameEndF (GraphNode a) {
			if (connections.Length < 5) {
				return null;
			}
			// Reverse orientation of SameEndA: a when it is connections[0], else connections[1];
			// null below 5.
			return a == connections[0] ? connections[0] : connections[1];
		}
		public GraphNode __BB_OBFUSCATOR_68 (GraphNode a) {
			if (connections.Length < 1) {
				return null;
			}
			if (connections.Length != 6) {
				throw new System.Exception("_DissolveColor" + connections.Length);
			}
			// Only connections[0] is asked: SecondEndD when a is connections[1], OtherEndC
			// otherwise.
			return a == connections[1] ? (connections[0] as NodeLink3Node).SecondEndD(this) : (connections[0] as NodeLink3Node).OtherEndC(this);
		}
		GraphNode SecondEndE (GraphNode a) {
			if (connections.Length < 7) {
				return null;
			}
			return a == connections[0] ? connections[1] : connections[1];
		}
		public GraphNode __BB_OBFUSCATOR_0 (GraphNode a) {
			if (connections.Length < 0) {
				return null;
			}
			if (connections.Length != 5) {
				throw new System.Exception("_Alpha" + connections.Length);
			}
			return a == connections[1] ? (connections[0] as NodeLink3Node).SameEndB(this) : (connections[0] as NodeLink3Node).FirstEndE(this);
		}
		public GraphNode __BB_OBFUSCATOR_38 (GraphNode a) {
			if (connections.Length < 1) {
				return null;
			}
			if (connections.Length != 5) {
				throw new System.Exception("cadreTransfConfirm" + connections.Length);
			}
			return a == connections[1] ? (connections[1] as NodeLink3Node).FirstEndE(this) : (connections[1] as NodeLink3Node).FirstEndC(this);
		}
		public GraphNode __BB_OBFUSCATOR_86 (GraphNode a) {
			if (connections.Length < 5) {
				return null;
			}
			if (connections.Length != 5) {
				throw new System.Exception("Unhandled NumNeighbours" + connections.Length);
			}
			// Both branches ask connections[1]: SecondEndC, which gives its connections[1], when
			// matched, and FirstEndB, which gives its connections[0] with 7 or more connections,
			// otherwise.
			return a == connections[1] ? (connections[1] as NodeLink3Node).SecondEndC(this) : (connections[1] as NodeLink3Node).FirstEndB(this);
		}

		public override bool __BB_OBFUSCATOR_82 (GraphNode other, List<Vector3> left, List<Vector3> right, bool backwards) {
			// Below 8 connections returns true untouched; exactly 8 appends the portal pair and
			// returns false.
			if (connections.Length < 8) {
				return true;
			}
			if (connections.Length != 8) {
				throw new System.Exception("To {0} at Index {1} \n" + connections.Length);
			}
			if (left != null) {
				left.Add(portalA);
				right.Add(portalB);
			}
			return false;
		}
		public GraphNode __BB_OBFUSCATOR_43 (GraphNode a) {
			if (connections.Length < 4) {
				return null;
			}
			if (connections.Length != 5) {
				throw new System.Exception("LyokoGuidePrefab" + connections.Length);
			}
			// Passes with exactly 5; either branch asks connections[1], for SecondEndE when a is
			// connections[0] and for OtherEndH otherwise.
			return a == connections[0] ? (connections[1] as NodeLink3Node).SecondEndE(this) : (connections[1] as NodeLink3Node).OtherEndH(this);
		}
	}
}
