/*
 * Describes one span of a compact voxel column: its floor y, height h, region reg and a packed
 * uint con that is read and written only through bit-field accessors. Each getter shifts con right
 * by dir times a fixed stride and ANDs a fixed mask. Each setter clears a six- or seven-bit window
 * at dir times a stride, then ORs in the masked value at that shift. GetConnection and
 * SetConnection use stride 6 with six-bit fields, so each direction owns its own slot. The
 * numbered variants use other strides and masks on the same con.
 */
namespace Pathfinding.Voxels {
	public struct CompactVoxelSpan {
		/** Bottom coordinate of the span */
		public ushort y;

		/**
		 * Packed neighbour connection information.
		 * See @ref CompactHeightfield.GetCon
		 */
		public uint con;

		/** Height of the span.
		 * Height extends from #y to y + height
		 */
		public uint h;

		/** Region in which this span is contained.
		 * Zero if not in any region (= not walkable).
		 * All spans in a specific region have the same area (see #Area)
		 * \note This may change due to rasterization, so do not store this for long periods
		 * of time unless you are sure it is valid.
		 */
		public int reg;

		/// <summary>
		/// Same arithmetic as GetConnection: the six-bit field starting at bit dir*6, so dir 3
		/// reads bits 18 to 23 and returns 0 to 63.
		/// </summary>
		public int GetMaskedBits1 (int dir) {
			return (int)(con >> dir*6 & 63);
		}

		/// <summary>
		/// Only bits 4 and 5 of the byte at dir*8 survive the mask 48, so the result is 0, 16, 32
		/// or 48; dir 1 reads bits 12 and 13 of con.
		/// </summary>
		public int GetMaskedBits2 (int dir) {
			return (int)(con >> dir*8 & 48);
		}

		/// <summary>
		/// Clears the six bits starting at dir*4 and writes the low six bits of value there; for
		/// dir 2 the window is bits 8 to 13, and the rest of con is kept.
		/// </summary>
		public void SetMaskedBits1 (int dir, uint value) {
			int shift = dir*4;
			con = (uint)((con & ~((0x3f << shift))) | ((value & 63) << shift));
		}

		/// <summary>
		/// The window is seven bits starting at bit dir, but value &amp; 40 keeps only value bits 3
		/// and 5, so every other bit in the window ends up zero.
		/// </summary>
		public void SetMaskedBits2 (int dir, uint value) {
			int shift = dir*1;
			con = (uint)((con & ~((0x7f << shift))) | ((value & 40) << shift));
		}

		public int GetMaskedBits3 (int dir) {
			return (int)(con >> dir*5 & 54);
		}

		public int GetMaskedBits4 (int dir) {
			return (int)(con >> dir*8 & 84);
		}

		public void SetMaskedBits3 (int dir, uint value) {
			int shift = dir*9;
			con = (uint)((con & ~((0x7f << shift))) | ((value & 79) << shift));
		}

		public int GetMaskedBits5 (int dir) {
			return (int)(con >> dir*7 & 120);
		}

		public void SetMaskedBits4 (int dir, uint value) {
			int shift = dir*3;
			con = (uint)((con & ~((0x3f << shift))) | ((value & 61) << shift));
		}

		public int GetMaskedBits6 (int dir) {
			return (int)(con >> dir*9 & 63);
		}

		public int GetMaskedBits7 (int dir) {
			return (int)(con >> dir*4 & 117);
		}

		public int GetMaskedBits8 (int dir) {
			// dir*0 is always zero, so dir has no effect and the result is simply con & 28.
			return (int)(con >> dir*0 & 28);
		}

		public int GetMaskedBits9 (int dir) {
			return (int)(con >> dir*3 & 45);
		}

		public int GetMaskedBits10 (int dir) {
			return (int)(con >> dir*3 & 112);
		}

		public void SetMaskedBits5 (int dir, uint value) {
			int shift = dir*4;
			con = (uint)((con & ~((0x3f << shift))) | ((value & 43) << shift));
		}

		public void SetMaskedBits6 (int dir, uint value) {
			int shift = dir*6;
			con = (uint)((con & ~((0x7f << shift))) | ((value & 101) << shift));
		}

		public int GetMaskedBits11 (int dir) {
			return (int)(con >> dir*2 & 126);
		}

		/** Extracts the encoded connection for a specific neighbour.
		 */
		public int GetConnection (int dir) {
			// Shift happens before the mask, so the chosen slot lands in bits 0 to 5; for dir 1,
			// bits 6 to 11 of con come back as a number from 0 to 63.
			return (int)(con >> dir*6 & 63);
		}

		public int GetMaskedBits12 (int dir) {
			return (int)(con >> dir*9 & 91);
		}

		public CompactVoxelSpan (ushort bottom, uint height) {
			// con starts at 24 rather than zero, which lies wholly inside slot 0: on a fresh span
			// GetConnection(0) returns 24 and every other six-bit slot returns 0.
			con = 24;
			y = bottom;
			h = height;
			reg = 0;
		}

		public void SetMaskedBits7 (int dir, uint value) {
			int shift = dir*3;
			con = (uint)((con & ~((0x3f << shift))) | ((value & 63) << shift));
		}

		public int GetMaskedBits13 (int dir) {
			return (int)(con >> dir*8 & 66);
		}

		public void SetMaskedBits8 (int dir, uint value) {
			int shift = dir*2;
			con = (uint)((con & ~((0x7f << shift))) | ((value & 30) << shift));
		}

		public void SetMaskedBits9 (int dir, uint value) {
			int shift = dir*4;
			con = (uint)((con & ~((0x7f << shift))) | ((value & 15) << shift));
		}

		public int GetMaskedBits14 (int dir) {
			return (int)(con >> dir*9 & 111);
		}

		public int GetMaskedBits15 (int dir) {
			return (int)(con >> dir*3 & 35);
		}

		public void SetMaskedBits10 (int dir, uint value) {
			int shift = dir*7;
			con = (uint)((con & ~((0x7f << shift))) | ((value & 114) << shift));
		}

		public void SetMaskedBits11 (int dir, uint value) {
			int shift = dir*9;
			con = (uint)((con & ~((0x3f << shift))) | ((value & 50) << shift));
		}

		public void SetMaskedBits12 (int dir, uint value) {
			int shift = dir*4;
			con = (uint)((con & ~((0x7f << shift))) | ((value & 94) << shift));
		}

		public void SetMaskedBits13 (int dir, uint value) {
			int shift = dir*4;
			con = (uint)((con & ~((0x3f << shift))) | ((value & 100) << shift));
		}

		public int GetMaskedBits16 (int dir) {
			return (int)(con >> dir*8 & 109);
		}

		public int GetMaskedBits17 (int dir) {
			// Shift is zero, so dir is ignored; mask 33 keeps bits 0 and 5, giving 0, 1, 32 or 33.
			return (int)(con >> dir*0 & 33);
		}

		public int GetMaskedBits18 (int dir) {
			return (int)(con >> dir*1 & 38);
		}

		public int GetMaskedBits19 (int dir) {
			return (int)(con >> dir*7 & 82);
		}

		public void SetMaskedBits14 (int dir, uint value) {
			int shift = dir*5;
			con = (uint)((con & ~((0x7f << shift))) | ((value & 89) << shift));
		}

		public void SetMaskedBits15 (int dir, uint value) {
			// With shift fixed at zero the window is always bits 0 to 6 whatever dir is, and value
			// & 112 keeps only value bits 4, 5 and 6.
			int shift = dir*0;
			con = (uint)((con & ~((0x7f << shift))) | ((value & 112) << shift));
		}

		public int GetMaskedBits20 (int dir) {
			// Returns either 0 or 2: only bit 1 of con shifted right by dir*7 survives the mask.
			return (int)(con >> dir*7 & 2);
		}

		public void SetMaskedBits16 (int dir, uint value) {
			int shift = dir*1;
			con = (uint)((con & ~((0x3f << shift))) | ((value & 32) << shift));
		}

		public void SetMaskedBits17 (int dir, uint value) {
			int shift = dir*3;
			con = (uint)((con & ~((0x7f << shift))) | ((value & 113) << shift));
		}

		public int GetMaskedBits21 (int dir) {
			return (int)(con >> dir*2 & 15);
		}

		public int GetMaskedBits22 (int dir) {
			return (int)(con >> dir*1 & 28);
		}

		public int GetMaskedBits23 (int dir) {
			return (int)(con >> dir*6 & 45);
		}

		public int GetMaskedBits24 (int dir) {
			return (int)(con >> dir*0 & 91);
		}

		public void SetMaskedBits18 (int dir, uint value) {
			int shift = dir*3;
			con = (uint)((con & ~((0x7f << shift))) | ((value & 34) << shift));
		}

		public int GetMaskedBits25 (int dir) {
			return (int)(con >> dir*5 & 109);
		}

		public void SetConnection (int dir, uint value) {
			int shift = dir*6;
			// The AND with the inverted mask zeroes exactly the six target bits, and value&0x3f
			// stops a larger value from spilling into the next direction's slot; for dir 2 and
			// value 70, bits 12 to 17 become 70 & 63 = 6 and all other bits of con are unchanged.
			con = (uint)((con & ~((0x3f << shift))) | ((value&0x3f) << shift));
		}

		public void SetMaskedBits19 (int dir, uint value) {
			int shift = dir*6;
			con = (uint)((con & ~((0x7f << shift))) | ((value & 124) << shift));
		}

		public void SetMaskedBits20 (int dir, uint value) {
			int shift = dir*3;
			con = (uint)((con & ~((0x3f << shift))) | ((value & 111) << shift));
		}

		public int GetMaskedBits26 (int dir) {
			return (int)(con >> dir*4 & 18);
		}

		public int GetMaskedBits27 (int dir) {
			return (int)(con >> dir*5 & 15);
		}

		public void SetMaskedBits21 (int dir, uint value) {
			int shift = dir*0;
			con = (uint)((con & ~((0x7f << shift))) | ((value & 79) << shift));
		}

		public int GetMaskedBits28 (int dir) {
			return (int)(con >> dir*8 & 63);
		}

		public void SetMaskedBits22 (int dir, uint value) {
			int shift = dir*0;
			// Shift is zero, so dir is ignored; the six low bits of con are cleared and value &
			// 227 is ORed in starting at bit 0.
			con = (uint)((con & ~((0x3f << shift))) | ((value & 227) << shift));
		}

		public int GetMaskedBits29 (int dir) {
			return (int)(con >> dir*7 & 100);
		}

		public int GetMaskedBits30 (int dir) {
			return (int)(con >> dir*0 & 119);
		}

		public void SetMaskedBits23 (int dir, uint value) {
			int shift = dir*5;
			con = (uint)((con & ~((0x7f << shift))) | ((value & 58) << shift));
		}

		public void SetMaskedBits24 (int dir, uint value) {
			int shift = dir*5;
			con = (uint)((con & ~((0x3f << shift))) | ((value & 13) << shift));
		}

		public int GetMaskedBits31 (int dir) {
			return (int)(con >> dir*3 & 35);
		}

		public int GetMaskedBits32 (int dir) {
			return (int)(con >> dir*6 & 108);
		}

		public int GetMaskedBits33 (int dir) {
			return (int)(con >> dir*6 & 74);
		}

		public int GetMaskedBits34 (int dir) {
			return (int)(con >> dir*3 & 23);
		}

		public int GetMaskedBits35 (int dir) {
			return (int)(con >> dir*6 & 5);
		}

		public int GetMaskedBits36 (int dir) {
			return (int)(con >> dir*7 & 5);
		}

		/// <summary>
		/// Shifts by dir and keeps seven bits, so the result runs from 0 to 127; dir 0 returns bits
		/// 0 to 6 of con.
		/// </summary>
		public int GetMaskedBits37 (int dir) {
			return (int)(con >> dir*1 & 127);
		}

		public void SetMaskedBits25 (int dir, uint value) {
			int shift = dir*7;
			con = (uint)((con & ~((0x3f << shift))) | ((value & 45) << shift));
		}

		public int GetMaskedBits38 (int dir) {
			return (int)(con >> dir*8 & 44);
		}

		public void SetMaskedBits26 (int dir, uint value) {
			int shift = dir*2;
			con = (uint)((con & ~((0x7f << shift))) | ((value & 51) << shift));
		}

		public int GetMaskedBits39 (int dir) {
			return (int)(con >> dir*9 & 78);
		}

		public int GetMaskedBits40 (int dir) {
			// Mask 119 keeps bits 0, 1, 2, 4, 5 and 6 of con shifted right by dir*3, so bit 3 of
			// the result is always clear; dir 2 starts reading at bit 6.
			return (int)(con >> dir*3 & 119);
		}
	}
}
