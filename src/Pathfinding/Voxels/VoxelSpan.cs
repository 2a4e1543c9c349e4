namespace Pathfinding.Voxels {
	/** Simple builder class for voxel spans
	 * \ingroup recast
	 */
	public class VoxelSpan {
		/** Bottom of the span (real world coordinate) */
		public uint bottom;
		/** Top of the span (real world coordinate) */
		public uint top;
		/** Next span in the column (or null if it is the last one) */
		public VoxelSpan next;

		/** Area ID of the span */
		public int area;

		/// <summary>
		/// #next is not set here, so a new span starts unlinked as the end of its column. The
		/// caller has to chain it into the column.
		/// </summary>
		public VoxelSpan (uint b, uint t, int area) {
			bottom = b;
			top = t;
			this.area = area;
		}
	}
}
