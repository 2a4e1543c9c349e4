// Stand-in for A* Pathfinding Project's UnityReferenceHelper: gives a scene object a lasting ID for serialization.
using UnityEngine;

namespace Pathfinding {
	public class UnityReferenceHelper : MonoBehaviour {
		[SerializeField]
		private string guid;

		public string GetGUID () {
			return guid;
		}

		void Awake () {
			Reset();
		}

		/** Gives the object an ID if it has none */
		public void Reset () {
			if (string.IsNullOrEmpty(guid)) guid = System.Guid.NewGuid().ToString();
		}

		// Called by UnityObjectConverter: these give the object an ID if it has none,
		// the ones after them return the ID.
		public void __BB_OBFUSCATOR_1 () { if (string.IsNullOrEmpty(guid)) guid = System.Guid.NewGuid().ToString(); }
		public void __BB_OBFUSCATOR_15 () { if (string.IsNullOrEmpty(guid)) guid = System.Guid.NewGuid().ToString(); }
		public void __BB_OBFUSCATOR_19 () { if (string.IsNullOrEmpty(guid)) guid = System.Guid.NewGuid().ToString(); }
		public void __BB_OBFUSCATOR_24 () { if (string.IsNullOrEmpty(guid)) guid = System.Guid.NewGuid().ToString(); }
		public void __BB_OBFUSCATOR_27 () { if (string.IsNullOrEmpty(guid)) guid = System.Guid.NewGuid().ToString(); }
		public void __BB_OBFUSCATOR_32 () { if (string.IsNullOrEmpty(guid)) guid = System.Guid.NewGuid().ToString(); }
		public void __BB_OBFUSCATOR_33 () { if (string.IsNullOrEmpty(guid)) guid = System.Guid.NewGuid().ToString(); }
		public void __BB_OBFUSCATOR_35 () { if (string.IsNullOrEmpty(guid)) guid = System.Guid.NewGuid().ToString(); }
		public void __BB_OBFUSCATOR_41 () { if (string.IsNullOrEmpty(guid)) guid = System.Guid.NewGuid().ToString(); }
		public void __BB_OBFUSCATOR_56 () { if (string.IsNullOrEmpty(guid)) guid = System.Guid.NewGuid().ToString(); }
		public void __BB_OBFUSCATOR_60 () { if (string.IsNullOrEmpty(guid)) guid = System.Guid.NewGuid().ToString(); }
		public void __BB_OBFUSCATOR_64 () { if (string.IsNullOrEmpty(guid)) guid = System.Guid.NewGuid().ToString(); }
		public void __BB_OBFUSCATOR_65 () { if (string.IsNullOrEmpty(guid)) guid = System.Guid.NewGuid().ToString(); }
		public void __BB_OBFUSCATOR_66 () { if (string.IsNullOrEmpty(guid)) guid = System.Guid.NewGuid().ToString(); }
		public void __BB_OBFUSCATOR_71 () { if (string.IsNullOrEmpty(guid)) guid = System.Guid.NewGuid().ToString(); }
		public string __BB_OBFUSCATOR_0 () { return guid; }
		public string __BB_OBFUSCATOR_2 () { return guid; }
		public string __BB_OBFUSCATOR_4 () { return guid; }
		public string __BB_OBFUSCATOR_5 () { return guid; }
		public string __BB_OBFUSCATOR_7 () { return guid; }
		public string __BB_OBFUSCATOR_13 () { return guid; }
		public string __BB_OBFUSCATOR_16 () { return guid; }
		public string __BB_OBFUSCATOR_25 () { return guid; }
		public string __BB_OBFUSCATOR_40 () { return guid; }
		public string __BB_OBFUSCATOR_42 () { return guid; }
		public string __BB_OBFUSCATOR_46 () { return guid; }
		public string __BB_OBFUSCATOR_52 () { return guid; }
		public string __BB_OBFUSCATOR_53 () { return guid; }
		public string __BB_OBFUSCATOR_55 () { return guid; }
		public string __BB_OBFUSCATOR_58 () { return guid; }
		public string __BB_OBFUSCATOR_59 () { return guid; }
		public string __BB_OBFUSCATOR_61 () { return guid; }
		public string __BB_OBFUSCATOR_63 () { return guid; }
		public string __BB_OBFUSCATOR_68 () { return guid; }
	}
}
