using System;

namespace Pathfinding {
    /// <summary>
    /// Binary Heap implementation for the path calculating system.\n
    /// A binary heap is a machine-efficient datastructure quite good
    /// at real-time sorting
    /// </summary>
	public class BinaryHeapM {
		/// <summary>Number of items in the binary heap</summary>
		public int numberOfItems;

		///<summary>Number of elements to increase the heap by when it needs to be expanded, will be multiplied by growthFactor every time</summary>
		public float growthFactor = 2f;

		/// <summary>Internal array used for the heap</summary>
		private Tuple[] binaryHeap;

		/// <summary>
		/// Each parent has four children: the children of index i sit at 4i+1 to 4i+4, and the
		/// parent of i is (i-1)/4. For example, index 9 has parent 2.
		/// </summary>
		private const int D = 4;
		private const bool SortGScores = true;

		public BinaryHeapM (int numberOfElements) {
			binaryHeap = new Tuple[numberOfElements];
			numberOfItems = 0;
		}

		private void Validate () {
			for (int i = 1; i < numberOfItems; i++) {
				int p = (i-1)/D;
				
				if (binaryHeap[p].F > binaryHeap[i].F) {
					throw new Exception ("Invalid state at "+i+":"+p+" ( "+binaryHeap[p].F+" > "+binaryHeap[i].F+" ) ");
				}
			}
			
		}

		/// <summary>
		/// Adds a node to the heap.
		/// Runs in O(log n) time
		/// </summary>
		public void Add (PathNode node) {
			if (node == null) throw new ArgumentNullException ("node");
			
			if (numberOfItems == binaryHeap.Length) {
				// Growth is at least four slots, so a heap created with zero capacity still grows.
				// For example, length 8 with factor 2 gives max(12, 16) = 16, and length 0 gives
				// 4.
				int newSize = System.Math.Max (binaryHeap.Length+4, (int)System.Math.Round (binaryHeap.Length*growthFactor));
				// 1 << 18 is 262144 entries, the largest size the heap will grow to.
				if (newSize > (1 << 18)) {
					throw new Exception ("Binary Heap Size really large (2^18). A heap size this large is probably the cause of pathfinding running in an infinite loop. \n" +
						"Remove this check (in BinaryHeap.cs) if you are sure that it is not caused by a bug");
				}
				Tuple[] newHeap = new Tuple[newSize];
				for (int i = 0; i < binaryHeap.Length; i++) {
					newHeap[i] = binaryHeap[i];
				}
				binaryHeap = newHeap;
			}

			// The F score is copied into the entry, and ordering uses this stored copy, so SetF
			// changes the sort key without touching the node.
			Tuple pa = new Tuple (node.F, node);

			binaryHeap[numberOfItems] = pa;
			int pos = numberOfItems;
			
			uint nodeF = node.F;
            uint nodeG = node.G;
			while ((pos) != 0) {
				int parentIndex = (pos-1) / D;

				//If the node has a lower F score than its parent
				uint parentF = binaryHeap[parentIndex].F;

				// On equal F, the node with the larger G moves up, so the node that has come
				// further is returned first.
				if (nodeF < parentF || (nodeF == parentF && nodeG > binaryHeap[parentIndex].node.G)) {
					//Swap their positions
					binaryHeap[pos] = binaryHeap[parentIndex];
					binaryHeap[parentIndex] = pa;
					pos = parentIndex;
				} else {
					break;
				}
			}

			numberOfItems++;
		}
		
		internal PathNode GetNode (int i) {
			return binaryHeap[i].node;
		}
		
		internal void SetF (int i, uint f) {
			binaryHeap[i].F = f;
		}
		
		/// <summary>
		/// Returns the node with the lowest F score from the heap.
		/// Runs in O(log n) time
		/// </summary>
		public PathNode Remove () {
			// Decrementing first makes numberOfItems the index of the last item, which then moves
			// to the root. The heap must not be empty, or the index becomes -1.
			numberOfItems--;
			PathNode returnItem = binaryHeap[0].node;
			
				binaryHeap[0] = binaryHeap[numberOfItems];
            
			int pos = 0;
			while (true) {
				// Check if node at pos should be moved down
				
				int p = pos;
				// parentF holds the smallest F seen so far, so each later child is compared
				// against the best candidate rather than the original parent.
				uint parentF = binaryHeap[pos].F;
				int pd = p*D+1;
				
				if (pd <= numberOfItems) {
					//Check if we should swap with this child
					if (binaryHeap[pd].F < parentF || (binaryHeap[pd].F == parentF && binaryHeap[pd].node.G < binaryHeap[pos].node.G)) {
						parentF = binaryHeap[pd].F;
						pos = pd;
					}
				}

				if (pd + 1 <= numberOfItems) {
					//Check if we should swap with this child
					if (binaryHeap[pd+1].F < parentF || (binaryHeap[pd+1].F == parentF && binaryHeap[pd+1].node.G < binaryHeap[pos].node.G)) {
						parentF = binaryHeap[pd+1].F;
						pos = pd+1;
					}
				}
				
				if (pd + 2 <= numberOfItems) {
					//Check if we should swap with this child
					if (binaryHeap[pd+2].F < parentF || (binaryHeap[pd+2].F == parentF && binaryHeap[pd+2].node.G < binaryHeap[pos].node.G)) {
						parentF = binaryHeap[pd+2].F;
						pos = pd+2;
					}
				}

				if (pd + 3 <= numberOfItems) {
					//Check if we should swap with this child
					if (binaryHeap[pd+3].F < parentF || (binaryHeap[pd+3].F == parentF && binaryHeap[pd+3].node.G < binaryHeap[pos].node.G)) {
						parentF = binaryHeap[pd+3].F;
						pos = pd+3;
					}
				}
				
				//If the parent pa not was unchanged (i.e one of the children has a lower F score than it pa)
				if (p != pos) {
					//Swap the items
					Tuple ta = binaryHeap[p];
					binaryHeap[p] = binaryHeap[pos];
					binaryHeap[pos] = ta;
				} else {
					break;
				}
			}
			
			return returnItem;
		}

		/// <summary>
		/// Rebuilds the heap by trickeling down all items.
		/// Usually called after the hTarget on a number of nodes has been changed
		/// </summary>
		public void Rebuild () {
			// Starts at 1 because the root has no parent. This pass sifts up by F only; G is not
			// used to break ties here.
			for (int i = 1; i < numberOfItems; i++) {
				int pos = i;
				Tuple ta = binaryHeap[i];
				uint nodeF = ta.F;
				
				while (pos != 0) {
					int parentIndex = (pos-1) / D;
					
					//If the node has a lower F score than its parent
					if (nodeF < binaryHeap[parentIndex].F) {
						//Swap their positions
						binaryHeap[pos] = binaryHeap[parentIndex];
						binaryHeap[parentIndex] = ta;
						pos = parentIndex;
					} else {
						break;
					}
				}
			}
		}
		
		/// <summary>
		/// Clears the heap.
		/// Assumes that the nodes in the heap are not used anymore and can therefore be pooled
		/// </summary>
		public void Clear () {
			// Entries are not cleared; slots are overwritten by later Adds.
			numberOfItems = 0;
		}

		private struct Tuple {
			public Tuple (uint f, PathNode node) {
				F = f;
				this.node = node;
			}

			public uint F;
			public PathNode node;
		}
	}
}
