/*
 * Builds flee paths: each public static factory takes a FleePath from PathPool<FleePath>, runs one
 * setup method on it and returns it. Every setup method first passes start, searchLength and
 * callback to an inherited three-argument call. It then overwrites the inherited aim field with a
 * point mirrored through start, away from avoid, at k times the avoid-to-start distance. Here k is
 * 10 in Setup and a fixed constant in each SetupScaled variant. Every parameterless override,
 * Recycle included, hands the instance back to PathPool<FleePath>, the same pool the factories
 * draw from, and the factories differ only in which setup method they run.
 */
using UnityEngine;

namespace Pathfinding {
	/** Flee away from a start point.
	 * This path will search for the node furthest away from the first node which has a path of length \a length.\n
	 * In this case, length triggers a heuristic cutoff point where the search stops when a path outside that length has been found.
	 * It will then continue to search all nodes that are at most as long as this path to find the path which is longest.
	 *
	 * \ingroup paths
	 */
	public class FleePath : RandomPath {
		/// <summary>
		/// Same steps as Setup but with a factor of 180: for start (0,0,0) and avoid (1,0,0) the
		/// aim becomes (-180,0,0). The three-argument call runs first, so aim is written last and
		/// any value that call leaves in aim is replaced.
		/// </summary>
		protected void SetupScaled180(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback) {
			__BB_OBFUSCATOR_73(start,searchLength,callback);
			aim = avoid-start;
			aim *= 180f;
			aim = start-aim;
		}
		protected void SetupScaled568(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback) {
			__BB_OBFUSCATOR_112(start,searchLength,callback);
			aim = avoid-start;
			aim *= 568f;
			aim = start-aim;
		}
		protected void SetupScaled1853(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback) {
			__BB_OBFUSCATOR_112(start,searchLength,callback);
			aim = avoid-start;
			aim *= 1853f;
			aim = start-aim;
		}

		/// <summary>
		/// Hands this instance back to PathPool&lt;FleePath&gt;, the pool the factories below take
		/// from; every parameterless override in this class has this identical body.
		/// </summary>
		protected override void __BB_OBFUSCATOR_33() {
			PathPool<FleePath>.Recycle(this);
		}

		protected override void __BB_OBFUSCATOR_34() {
			PathPool<FleePath>.Recycle(this);
		}

		protected override void __BB_OBFUSCATOR_78() {
			PathPool<FleePath>.Recycle(this);
		}

		protected void SetupScaled1223(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback) {
			this.__BB_OBFUSCATOR_58(start,searchLength,callback);
			aim = avoid-start;
			aim *= 1223f;
			aim = start-aim;
		}
		protected void SetupScaled1175(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback) {
			__BB_OBFUSCATOR_111(start,searchLength,callback);
			aim = avoid-start;
			aim *= 1175f;
			aim = start-aim;
		}
		protected void SetupScaled31(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback) {
			Setup(start,searchLength,callback);
			aim = avoid-start;
			aim *= 31f;
			aim = start-aim;
		}

		public static FleePath __BB_OBFUSCATOR_16(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.SetupScaled1175(start, avoid, searchLength, callback);
			return p;
		}

		protected override void __BB_OBFUSCATOR_10() {
			PathPool<FleePath>.Recycle(this);
		}

		public static FleePath __BB_OBFUSCATOR_58(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.SetupScaled1175(start, avoid, searchLength, callback);
			return p;
		}

		/// <summary>
		/// Recycle and the numbered overrides share one body, so the instance returns to the same
		/// pool no matter which of these entry points is called.
		/// </summary>
		protected override void Recycle() {
			PathPool<FleePath>.Recycle(this);
		}

		protected override void __BB_OBFUSCATOR_48() {
			PathPool<FleePath>.Recycle(this);
		}

		protected void SetupScaled1301(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback) {
			this.__BB_OBFUSCATOR_59(start,searchLength,callback);
			aim = avoid-start;
			aim *= 1301f;
			aim = start-aim;
		}

		protected override void __BB_OBFUSCATOR_55() {
			PathPool<FleePath>.Recycle(this);
		}

		protected override void __BB_OBFUSCATOR_68() {
			PathPool<FleePath>.Recycle(this);
		}

		protected override void __BB_OBFUSCATOR_50() {
			PathPool<FleePath>.Recycle(this);
		}

		protected override void __BB_OBFUSCATOR_18() {
			PathPool<FleePath>.Recycle(this);
		}

		protected override void __BB_OBFUSCATOR_21() {
			PathPool<FleePath>.Recycle(this);
		}

		public static FleePath __BB_OBFUSCATOR_2(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.SetupScaled352(start, avoid, searchLength, callback);
			return p;
		}

		public static FleePath __BB_OBFUSCATOR_20(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.SetupScaled889(start, avoid, searchLength, callback);
			return p;
		}

		public static FleePath __BB_OBFUSCATOR_72(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.SetupScaled1884(start, avoid, searchLength, callback);
			return p;
		}

		protected override void __BB_OBFUSCATOR_74() {
			PathPool<FleePath>.Recycle(this);
		}

		public static FleePath __BB_OBFUSCATOR_54(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.SetupScaled1981(start, avoid, searchLength, callback);
			return p;
		}

		public static FleePath Construct(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.Setup(start, avoid, searchLength, callback);
			return p;
		}

		protected override void __BB_OBFUSCATOR_39() {
			PathPool<FleePath>.Recycle(this);
		}

		protected void SetupScaled80(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback) {
			__BB_OBFUSCATOR_103(start,searchLength,callback);
			aim = avoid-start;
			aim *= 80f;
			aim = start-aim;
		}
		protected void SetupScaled1458(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback) {
			__BB_OBFUSCATOR_112(start,searchLength,callback);
			aim = avoid-start;
			aim *= 1458f;
			aim = start-aim;
		}

		protected override void __BB_OBFUSCATOR_76() {
			PathPool<FleePath>.Recycle(this);
		}

		public static FleePath __BB_OBFUSCATOR_63(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.SetupScaled1853(start, avoid, searchLength, callback);
			return p;
		}

		public static FleePath __BB_OBFUSCATOR_66(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.SetupScaled31(start, avoid, searchLength, callback);
			return p;
		}

		protected override void __BB_OBFUSCATOR_45() {
			PathPool<FleePath>.Recycle(this);
		}

		protected override void __BB_OBFUSCATOR_29() {
			PathPool<FleePath>.Recycle(this);
		}

		protected override void __BB_OBFUSCATOR_37() {
			PathPool<FleePath>.Recycle(this);
		}

		public static FleePath __BB_OBFUSCATOR_27(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.SetupScaled1175(start, avoid, searchLength, callback);
			return p;
		}

		public static FleePath __BB_OBFUSCATOR_75(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.SetupScaled352(start, avoid, searchLength, callback);
			return p;
		}

		public static FleePath __BB_OBFUSCATOR_22(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.SetupScaled889(start, avoid, searchLength, callback);
			return p;
		}

		protected override void __BB_OBFUSCATOR_5() {
			PathPool<FleePath>.Recycle(this);
		}

		public static FleePath __BB_OBFUSCATOR_3(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.Setup(start, avoid, searchLength, callback);
			return p;
		}

		public static FleePath __BB_OBFUSCATOR_51(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.SetupScaled1301(start, avoid, searchLength, callback);
			return p;
		}

		protected override void __BB_OBFUSCATOR_53() {
			PathPool<FleePath>.Recycle(this);
		}

		public static FleePath __BB_OBFUSCATOR_13(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.SetupScaled1884(start, avoid, searchLength, callback);
			return p;
		}

		public static FleePath __BB_OBFUSCATOR_46(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.SetupScaled1884(start, avoid, searchLength, callback);
			return p;
		}

		public static FleePath __BB_OBFUSCATOR_64(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.Setup(start, avoid, searchLength, callback);
			return p;
		}

		public static FleePath __BB_OBFUSCATOR_49(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.SetupScaled1981(start, avoid, searchLength, callback);
			return p;
		}

		public static FleePath __BB_OBFUSCATOR_23(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.SetupScaled889(start, avoid, searchLength, callback);
			return p;
		}

		protected void SetupScaled1595(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback) {
			__BB_OBFUSCATOR_111(start,searchLength,callback);
			aim = avoid-start;
			aim *= 1595f;
			aim = start-aim;
		}

		/** Sets up a path with a provided start point, heuristic source and length.
		 * Calculates a Flee Path. Will search for a path to a node that is \a searchLength nodes away from the start node and then try to get as far away from \a avoid as possible.
		 */
		protected void Setup(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback) {
			// Calls the three-argument Setup overload, not this one recursively; it receives
			// start, searchLength and callback but never avoid, which is used only in the aim
			// lines below.
			Setup(start,searchLength,callback);
			// Offset from start towards avoid; when avoid equals start it is zero, so aim ends up
			// equal to start whatever the factor.
			aim = avoid-start;
			// Stretching the offset pushes aim far beyond avoid's distance from start; an offset
			// of (0,0,3) becomes (0,0,30).
			aim *= 10f;
			// Subtracting mirrors the stretched offset through start, so aim lies on the line from
			// avoid through start, on the side away from avoid: start (1,0,1) with offset (0,0,30)
			// gives aim (1,0,-29).
			aim = start-aim;
		}

		public static FleePath __BB_OBFUSCATOR_26(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.SetupScaled1884(start, avoid, searchLength, callback);
			return p;
		}

		protected void SetupScaled1266(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback) {
			__BB_OBFUSCATOR_111(start,searchLength,callback);
			aim = avoid-start;
			aim *= 1266f;
			aim = start-aim;
		}
		protected void SetupScaled1981(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback) {
			__BB_OBFUSCATOR_70(start,searchLength,callback);
			aim = avoid-start;
			aim *= 1981f;
			aim = start-aim;
		}
		protected void SetupScaled890(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback) {
			__BB_OBFUSCATOR_8(start,searchLength,callback);
			aim = avoid-start;
			aim *= 890f;
			aim = start-aim;
		}

		protected override void __BB_OBFUSCATOR_56() {
			PathPool<FleePath>.Recycle(this);
		}

		public static FleePath __BB_OBFUSCATOR_0(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.SetupScaled1301(start, avoid, searchLength, callback);
			return p;
		}

		protected override void __BB_OBFUSCATOR_77() {
			PathPool<FleePath>.Recycle(this);
		}

		public static FleePath __BB_OBFUSCATOR_59(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.SetupScaled1884(start, avoid, searchLength, callback);
			return p;
		}

		protected void SetupScaled1884(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback) {
			__BB_OBFUSCATOR_70(start,searchLength,callback);
			aim = avoid-start;
			aim *= 1884f;
			aim = start-aim;
		}

		protected override void __BB_OBFUSCATOR_80() {
			PathPool<FleePath>.Recycle(this);
		}

		/// <summary>
		/// The only factory for factor 890.
		/// </summary>
		public static FleePath __BB_OBFUSCATOR_44(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.SetupScaled890(start, avoid, searchLength, callback);
			return p;
		}

		protected override void __BB_OBFUSCATOR_36() {
			PathPool<FleePath>.Recycle(this);
		}

		public static FleePath __BB_OBFUSCATOR_40(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.SetupScaled352(start, avoid, searchLength, callback);
			return p;
		}

		/// <summary>
		/// The only factory for SetupScaled80.
		/// </summary>
		public static FleePath __BB_OBFUSCATOR_30(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.SetupScaled80(start, avoid, searchLength, callback);
			return p;
		}

		public static FleePath __BB_OBFUSCATOR_60(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback = null) {
			FleePath p = PathPool<FleePath>.GetPath();

			p.SetupScaled1175(start, avoid, searchLength, callback);
			return p;
		}

		protected void SetupScaled352(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback) {
			__BB_OBFUSCATOR_103(start,searchLength,callback);
			aim = avoid-start;
			aim *= 352f;
			aim = start-aim;
		}
		protected void SetupScaled889(UnityEngine.Vector3 start, UnityEngine.Vector3 avoid, int searchLength, OnPathDelegate callback) {
			__BB_OBFUSCATOR_111(start,searchLength,callback);
			aim = avoid-start;
			aim *= 889f;
			aim = start-aim;
		}
	}
}
