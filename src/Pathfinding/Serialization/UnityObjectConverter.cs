/*
 * Converts Unity object references to and from JSON dictionaries for the JsonFx serializer. The
 * writers record an object's name and assembly-qualified type, and for a GameObject or Component
 * also an identifier from a UnityReferenceHelper on its GameObject, which they add if it is
 * missing. The readers work in reverse: they resolve the type, then, if a gate key is present,
 * search every loaded UnityReferenceHelper for a matching identifier and return its GameObject or
 * a component of that type, and otherwise load assets of that type from Resources by name. The
 * boolean predicates accept any type derived from UnityEngine.Object, and no state is kept between
 * calls. A dictionary can only be read back by a reader using the writer's keys; WriteJson and
 * ReadJson share Name, Type and GUID.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Pathfinding.Serialization
{
	/// <summary>
	/// The class has no fields, so one instance can serve any number of reads and writes;
	/// everything a read needs is in the dictionary, the loaded scenes or the Resources folders.
	/// </summary>
	public class UnityObjectConverter : JsonFx.JsonConverter
	{
		public override object __BB_OBFUSCATOR_6 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			// The dictionary indexer throws KeyNotFoundException when the key is absent; only a
			// key that is present with a null value reaches the quiet null return.
			System.Object boxedValue = values["valeurIncorrecte"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["_OffsetX"];
			string typename = (string)boxedValue;
			
			// Type.GetType resolves the assembly-qualified string written by a writer; for an
			// unknown name it returns null, which leads to the logged error below.
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("lyoko"+typename+"carreVertAnmOff");
				return null;
			}
			
			if (values.ContainsKey("manqueChargement"))
			{
				boxedValue = values["%"];
				string guid = (string)boxedValue;
				// FindObjectsOfType returns helpers from loaded scenes only, so an identifier
				// whose object is not loaded finds no match, and the method falls through to the
				// Resources search.
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_58() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}

			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				// Example: the stored name is 'Gate' and LoadAll returns a single asset named
				// 'Gate_old'; at i=0 the names differ, but Length is 1, so that asset is returned
				// anyway.
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}
			
			return null;
		}

		/// <summary>
		/// Reverses WriteJson. It returns the GameObject or Component whose helper holds the stored
		/// GUID, or else an asset loaded from Resources by name and type, or null when neither is
		/// found.
		/// </summary>
		public override object ReadJson (Type objectType, Dictionary<string, object> values)
		{
			// A null dictionary means no reference was stored, so the field stays empty.
			if (values == null) return null;

			// WriteJson always writes Name, with a null value for a null reference, so a stored
			// null stops here. A dictionary with no Name key at all makes the indexer throw
			// KeyNotFoundException.
			System.Object boxedValue = values["Name"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;
			
			boxedValue = values["Type"];
			// The cast throws InvalidCastException if the Type entry holds something other than a
			// string or null.
			string typename = (string)boxedValue;
			
			// The assembly-qualified name lets Type.GetType find types outside the calling
			// assembly, such as a MonoBehaviour in a game assembly, which a short type name would
			// not resolve.
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				// The error is logged and null is returned instead of throwing, so the caller gets
				// an empty reference for this entry only.
				Debug.LogError("Could not find type '"+typename+"'. Cannot deserialize Unity reference");
				return null;
			}
			
			// WriteJson adds GUID only for GameObjects and Components. Assets such as textures or
			// materials skip straight to the Resources search.
			if (values.ContainsKey("GUID"))
			{
				boxedValue = values["GUID"];
				string guid = (string)boxedValue;
				// Every call scans all active helpers in the loaded scenes. Reading n references
				// against m helpers therefore costs up to n times m string comparisons.
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					// The first helper whose GUID is equal wins. If two helpers share a GUID, the
					// one earlier in the returned array is used.
					if (helpers[i].GetGUID() == guid)
					{
						// GetComponent cannot return a GameObject, because a GameObject is not a
						// component, so the helper's own gameObject is returned for that type.
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						// Returns the first component of the recorded type on the helper's
						// GameObject. This is null if that component has since been removed, and
						// once a helper has matched there is no fallback to Resources.
						return helpers[i].GetComponent(type);
					}
				}
			}

			// The fallback runs when there is no GUID or no helper matched. Resources.LoadAll
			// treats name as a path under any Resources folder and returns every asset of the type
			// found there.
			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				// An exact name match is taken first, and a single result is accepted whatever its
				// name. With name 'Wall' and results ['Floor','Wall'], index 1 is returned; with
				// ['Floor'] alone, index 0 is returned; with ['Floor','Roof'], the loop ends and
				// null is returned.
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}
			
			return null;
		}

		/// <summary>
		/// Same test as CanConvert: true for UnityEngine.Object and every type derived from it.
		/// </summary>
		public override bool __BB_OBFUSCATOR_61 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override bool __BB_OBFUSCATOR_9 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override object __BB_OBFUSCATOR_18 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["Mouse ScrollWheel"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["\n"];
			string typename = (string)boxedValue;

			// typename comes from its own key. If that key holds null, Type.GetType throws
			// ArgumentNullException instead of returning null, so the logged branch is not
			// reached.
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("2DxFX/Standard/Twist"+typename+"ZoomedMode");
				return null;
			}

			if (values.ContainsKey("analysisExchange3D"))
			{
				boxedValue = values["_Offset"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_53() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}

			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}

			return null;
		}

		/// <summary>
		/// Accepts UnityEngine.Object and every subclass, including GameObject, Component,
		/// MonoBehaviour, ScriptableObject and asset types such as Texture2D. Plain C# classes and
		/// structs return false, so they are left to other converters.
		/// </summary>
		public override bool CanConvert(Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}
		
		public override  object __BB_OBFUSCATOR_48 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["waitLeaveEnd"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["$"];
			string typename = (string)boxedValue;

			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("GridNodes do not have support for adding manual connections with your current settings.\nPlease disable ASTAR_GRID_NO_CUSTOM_CONNECTIONS in the Optimizations tab in the A* Inspector"+typename+"NOTFOUND : ");
				return null;
			}
			
			if (values.ContainsKey("indispo"))
			{
				boxedValue = values["elevatorextboxbutton"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					// String == is ordinal and case-sensitive, so a stored identifier must equal
					// the helper's value character for character.
					if (helpers[i].__BB_OBFUSCATOR_52() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}

			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}
			
			return null;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_35 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("mvoix_idle", null);
				return serialized;
			}
			
			serialized.Add("OnPlayerPaused",obj.name);
			serialized.Add("0.000",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			// For a Texture or ScriptableObject both casts fail, so the result has two entries,
			// and a reader can only find the object again through Resources.
			if (component != null || gameObject != null) {
				// A Component is never a GameObject, so when component is set, gameObject is still
				// null and is taken from the component.
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("indispo"+obj.name+"erreurMat_passage");
					// The new helper stays on the GameObject, so a later write of the same object
					// finds it with GetComponent and does not add a second one.
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
                helper.__BB_OBFUSCATOR_60();
				serialized.Add(" ",helper.__BB_OBFUSCATOR_55());
			}
			
			return serialized;
		}

		public override bool __BB_OBFUSCATOR_89 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override object __BB_OBFUSCATOR_71 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["Testing, the group has toggled ["];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["obj_factory"];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("z"+typename+"vt {0} {1}\n");
				return null;
			}

			if (values.ContainsKey("Worker "))
			{
				boxedValue = values["%"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].GetGUID() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}

			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				// Reached only when the identifier search returned nothing; an asset with the same
				// name in a Resources folder then stands in for the scene object.
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}

			return null;
		}

		public override bool __BB_OBFUSCATOR_32 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_1 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("Overwing",null);
				return serialized;
			}
			
			serialized.Add("graph",obj.name);
			serialized.Add(" n'a pas pour contrevoix ",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("\nThis is usually fine, it just means you have upgraded to a new version.\nHowever node data (not settings) can get corrupted between versions, so it is recommended to recalculate any caches (those for faster startup) and resave any files. Even if it seems to load fine, it might cause subtle bugs.\n"+obj.name+"blocUtiliseInterface");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
                helper.__BB_OBFUSCATOR_33();
				serialized.Add(" ",helper.__BB_OBFUSCATOR_25());
			}
			
			return serialized;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_98 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("debug",null);
				return serialized;
			}
			
			serialized.Add("obj_city",obj.name);
			serialized.Add("indispo",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			// Only scene objects take this branch. It is entered if either cast succeeded, and by
			// its first line gameObject is set in both cases.
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("GameObject "+obj.name+"aelita");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
                helper.__BB_OBFUSCATOR_24();
				serialized.Add("cryptoCube",helper.__BB_OBFUSCATOR_58());
			}
			
			return serialized;
		}

		public override object __BB_OBFUSCATOR_50 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["_Lut2D"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["TOUR_Etape0"];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("System.Boolean"+typename+"_DissolveLineWitdh");
				return null;
			}
			
			if (values.ContainsKey(" "))
			{
				boxedValue = values["/QualitySettings.ini"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].GetGUID() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}


			// Resources.LoadAll loads every matching asset under the path into memory before the
			// loop picks one, even though at most one is returned.
			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}
			
			return null;
		}

		public override object __BB_OBFUSCATOR_87 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["SatTransitionFrance"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["sector"];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("indispo"+typename+"Prefab");
				return null;
			}
			
			if (values.ContainsKey("annexeCarteEmpty"))
			{
				boxedValue = values["odd"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_53() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}

			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}
			
			return null;
		}

		/// <summary>
		/// IsAssignableFrom returns false for a null argument, so a null type is rejected instead
		/// of throwing.
		/// </summary>
		public override bool __BB_OBFUSCATOR_62 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		/// <summary>
		/// Interface types return false, because UnityEngine.Object is a class and no interface
		/// derives from it.
		/// </summary>
		public override bool __BB_OBFUSCATOR_74 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		/// <summary>
		/// Array types such as GameObject[] return false; only the element type itself passes.
		/// </summary>
		public override bool __BB_OBFUSCATOR_76 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override bool __BB_OBFUSCATOR_67 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_105 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("Sprites/Default",null);
				return serialized;
			}
			
			serialized.Add("annexeCarteClose",obj.name);
			serialized.Add("_Value1",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("ZoomedMode"+obj.name+".sav");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
				helper.Reset();
				serialized.Add("_CustomToneCurve",helper.__BB_OBFUSCATOR_46());
			}
			
			return serialized;
		}

		public override  object __BB_OBFUSCATOR_103 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values[">>>>>>>>>TENTE SET inDEVIRT for "];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values[" started"];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("]: "+typename+"FIXME: Attempting to create ShadowClone in edit mode");
				return null;
			}
			
			if (values.ContainsKey("bleu_"))
			{
				boxedValue = values["carthageSensorsPulseLoop"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_13() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}
			
			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}

			return null;
		}

		public override bool __BB_OBFUSCATOR_28 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override object __BB_OBFUSCATOR_14 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["_Alpha"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values[", "];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("clone_polymorphe"+typename+"sps_lorrizoFiles_odd");
				return null;
			}
			
			if (values.ContainsKey("_Val"))
			{
				boxedValue = values["carreVertAnmOff"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_55() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}

			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}
			
			return null;
		}

		public override bool __BB_OBFUSCATOR_25 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override object __BB_OBFUSCATOR_36 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["territoireVmap"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["Tint Color"];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("meduse"+typename+"mesh");
				return null;
			}
			
			if (values.ContainsKey("THINGIS"))
			{
				boxedValue = values["errorNoVirtZone"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_5() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}

			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}
			
			return null;
		}

		public override bool __BB_OBFUSCATOR_72 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override object __BB_OBFUSCATOR_94 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values[", nbCopies "];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["blue"];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("indispo"+typename+"2D_doorShutterClose");
				return null;
			}
			
			if (values.ContainsKey("credits_staffCL"))
			{
				boxedValue = values["dnaAnalyzed"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_2() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}
			
			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}
			
			return null;
		}

		public override bool __BB_OBFUSCATOR_29 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override object __BB_OBFUSCATOR_15 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["lorrizo"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["Vectorscope"];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("franz"+typename+"elevatorMoving");
				return null;
			}
			
			if (values.ContainsKey("procedure"))
			{
				boxedValue = values["UI Extensions/UI Image Crop"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_4() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}

			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}

			return null;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_59 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("totalDevirtualisationMonstres",null);
				return serialized;
			}
			
			serialized.Add("xana",obj.name);
			serialized.Add("clone",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("langageID"+obj.name+"MazeEntry");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
				helper.Reset();
				serialized.Add("langageID",helper.__BB_OBFUSCATOR_4());
			}
			
			return serialized;
		}

		public override object __BB_OBFUSCATOR_52 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["lgPerdu"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["Trying to initialize an already initialized object. "];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("NameTag"+typename+"Please attach component to a Graphical UI component");
				return null;
			}
			
			if (values.ContainsKey("deja"))
			{
				boxedValue = values["FOG_EXP"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_42() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}

			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}

			return null;
		}

		public override object __BB_OBFUSCATOR_34 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["activ"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values[" "];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("OnPlayerPaused"+typename+"stopFollow");
				return null;
			}
			
			if (values.ContainsKey("<cr>"))
			{
				boxedValue = values["SET ALTERNATIVE OBJECTIVE for follower on following into tunnel"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_53() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}
			
			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}

			return null;
		}

		public override bool __BB_OBFUSCATOR_20 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override object __BB_OBFUSCATOR_2 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["Ulrich"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["devirtParalysieImpo"];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("_Speed"+typename+"AnimationTableaux");
				return null;
			}
			
			if (values.ContainsKey("tour "))
			{
				boxedValue = values["meduse"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_63() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}

			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}
			
			return null;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_19 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("_OffsetX",null);
				return serialized;
			}
			
			serialized.Add(" ",obj.name);
			serialized.Add("{0} {1:OO}:{2:00}:{3:00}",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("lorrizo"+obj.name+"localImpo");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
                helper.__BB_OBFUSCATOR_24();
				serialized.Add("kiwi_forumfr",helper.__BB_OBFUSCATOR_68());
			}
			
			return serialized;
		}

		public override object __BB_OBFUSCATOR_13 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["TAB"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["Walker"];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("_Distortion"+typename+"IFSCL_ScreenshotFolder");
				return null;
			}
			
			if (values.ContainsKey("Lyoko Conquerors\n<size=30>The Online Wars</size>"))
			{
				boxedValue = values["CoroutineAnimApparition"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_63() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}
			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}

			return null;
		}

		/// <summary>
		/// Value types such as Vector3 return false, because they are structs, not
		/// UnityEngine.Object subclasses.
		/// </summary>
		public override bool __BB_OBFUSCATOR_8 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override bool __BB_OBFUSCATOR_44 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override bool __BB_OBFUSCATOR_37 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override object __BB_OBFUSCATOR_27 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["3D_sectorSkid"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["Target Visibility via Physics"];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("0"+typename+"2DxFX/Standard/HSV");
				return null;
			}
			
			if (values.ContainsKey("xanaDnaManipulation"))
			{
				boxedValue = values["AFFMENU"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_2() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}

			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}

			return null;
		}

		public override object __BB_OBFUSCATOR_77 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["skidbladnir_vmap"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["EValue"];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("targetRandom : cible choisie : "+typename+"_Alpha");
				return null;
			}
			
			if (values.ContainsKey("init"))
			{
				boxedValue = values["limite"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_4() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}

			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}
			
			return null;
		}

		public override bool __BB_OBFUSCATOR_5 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_85 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("Bus",null);
				return serialized;
			}
			
			serialized.Add("_centralspot2",obj.name);
			serialized.Add("_Speed",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("replika"+obj.name+"_ClipRight");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
                helper.__BB_OBFUSCATOR_71();
				serialized.Add(") (",helper.__BB_OBFUSCATOR_63());
			}
			
			return serialized;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_83 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("%",null);
				return serialized;
			}
			
			serialized.Add("_CustomToneCurve",obj.name);
			serialized.Add("Overboard",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("FPSToggle"+obj.name+"destroySector");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
                helper.__BB_OBFUSCATOR_27();
				serialized.Add("TOUR_Etape2",helper.__BB_OBFUSCATOR_16());
			}
			
			return serialized;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_54 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("noName",null);
				return serialized;
			}
			
			serialized.Add(" ",obj.name);
			serialized.Add("sps_dnaPortrait_",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log(" "+obj.name+"\n");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
				helper.Reset();
				serialized.Add("OnCloseDoorEnded",helper.__BB_OBFUSCATOR_13());
			}
			
			return serialized;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_51 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("franz",null);
				return serialized;
			}
			
			serialized.Add("ChargeGaucheTransApparitionReverse",obj.name);
			serialized.Add("_Speed",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("F7command"+obj.name+"decryptCase_Unlocked");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
                helper.__BB_OBFUSCATOR_65();
				serialized.Add("_Pitch",helper.__BB_OBFUSCATOR_2());
			}
			
			return serialized;
		}

		public override object __BB_OBFUSCATOR_7 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["white"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["tour"];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("navskidY"+typename+"DISABLE ");
				return null;
			}
			
			if (values.ContainsKey(" 10 & 180 "))
			{
				boxedValue = values["0.0 MB"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_59() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}
			
			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}

			return null;
		}

		public override bool __BB_OBFUSCATOR_102 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override bool __BB_OBFUSCATOR_40 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_38 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("). Are you releasing the path with the same object twice?",null);
				return serialized;
			}
			
			serialized.Add("analysisLight_progress",obj.name);
			serialized.Add("_Wind4",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("VG299"+obj.name+"tutoOnboarding0");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
                helper.__BB_OBFUSCATOR_1();
				serialized.Add("_Alpha",helper.__BB_OBFUSCATOR_25());
			}
			
			return serialized;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_63 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("listeMONDEVIRTUEL.COUNT",null);
				return serialized;
			}
			
			serialized.Add(".",obj.name);
			serialized.Add("options",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("lgXana"+obj.name+"Immudelki");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
				helper.__BB_OBFUSCATOR_41();
				serialized.Add("_FOG_SCREEN",helper.__BB_OBFUSCATOR_13());
			}
			
			return serialized;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_108 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("ascenseurGarage_ToSecondary",null);
				return serialized;
			}
			
			serialized.Add("_OffsetX",obj.name);
			serialized.Add("_UHD",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("x16"+obj.name+" ");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
				helper.__BB_OBFUSCATOR_19();
				serialized.Add(" : ",helper.__BB_OBFUSCATOR_0());
			}
			
			return serialized;
		}

		public override object __BB_OBFUSCATOR_21 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["skid"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["Some path is not cleaning up the flag1 field. This is a bug."];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("territoireVmap"+typename+"hopperPerdu");
				return null;
			}
			
			if (values.ContainsKey("envoyerVisuel_unstableUnconscious"))
			{
				boxedValue = values["' and '"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_13() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}

			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}
			
			return null;
		}

		public override object __BB_OBFUSCATOR_101 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["_Distortion"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["GameScene"];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("Indices array's length must be a multiple of 3 (mesh.tris)"+typename+" ");
				return null;
			}
			
			if (values.ContainsKey("definitiveDeath"))
			{
				boxedValue = values["809"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_40() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}

			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}

			return null;
		}

		public override object __BB_OBFUSCATOR_60 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["AutoMove"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values[" "];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("LaunchNewTurn"+typename+"!!!!!!!!!!!!!!défendreTour - il y a des monstres dispo pour défendre de la tour, on les utilise si il y a 1 seul défenseur de la tour ou moins");
				return null;
			}
			
			if (values.ContainsKey("delmas"))
			{
				boxedValue = values["Anisotropic Level={0}"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_25() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}

			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}

			return null;
		}

		public override object __BB_OBFUSCATOR_68 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["memoryCameraIdle"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["Worker "];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("terrainFix"+typename+", ");
				return null;
			}
			
			if (values.ContainsKey("Something is setup incorrectly with the dropdownlist component causing a Null Refernece Exception"))
			{
				boxedValue = values[" in zip. Entry 'graph+"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_25() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}

			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}

			return null;
		}

		public override bool __BB_OBFUSCATOR_43 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override object __BB_OBFUSCATOR_3 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["_MaskTex"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["_DistanceY"];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("adnBlueAnim"+typename+"Ending batching when batching has not been started");
				return null;
			}
			
			if (values.ContainsKey("_Alpha"))
			{
				boxedValue = values[" "];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_53() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}
			
			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}

			return null;
		}


		/// <summary>
		/// Turns a Unity object into a dictionary with Name, Type and, for GameObjects and
		/// Components, GUID, which is the form ReadJson expects.
		/// </summary>
		public override Dictionary<string, object> WriteJson (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			// A null reference is written as Name with a null value, and ReadJson returns null on
			// that shape.
			if (value == null)
			{
				serialized.Add("Name",null);
				return serialized;
			}
			
			serialized.Add("Name",obj.name);
			// AssemblyQualifiedName includes the assembly, so Type.GetType can find the type on
			// load.
			serialized.Add("Type",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				// A Component's helper lives on its GameObject, so one helper and one GUID serve
				// the GameObject and all its components; on load, the recorded Type decides which
				// of them comes back.
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					// AddComponent changes the GameObject itself as a side effect of serializing,
					// and this line reports that change.
					Debug.Log("Adding UnityReferenceHelper to Unity Reference '" + obj.name + "'");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
				// Reset runs before the GUID is read, so the stored value is whatever GetGUID
				// returns after Reset.
				helper.Reset();
				// ReadJson tests for this key with ContainsKey, so assets without a GameObject,
				// which never get it, go straight to the Resources search on load.
				serialized.Add("GUID", helper.GetGUID());
			}
			
			return serialized;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_93 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("2DxFX/Standard/Posterize",null);
				return serialized;
			}
			
			serialized.Add("forest",obj.name);
			serialized.Add("gardien",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("BALANCING_ON"+obj.name+"analysisbugEarthCode3D");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
                helper.__BB_OBFUSCATOR_19();
				serialized.Add("pasAssezEnergie",helper.__BB_OBFUSCATOR_2());
			}
			
			return serialized;
		}

		public override object __BB_OBFUSCATOR_41 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values[" : "];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values[": "];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("_Color"+typename+"ScipioScroll");
				return null;
			}
			
			if (values.ContainsKey("_radius"))
			{
				boxedValue = values["Sprites/Default"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_61() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}
			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}

			return null;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_97 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("horloge",null);
				return serialized;
			}
			
			serialized.Add("montagne",obj.name);
			serialized.Add("{0:00}:{1:00}",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("-"+obj.name+"_DistanceY");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
                helper.__BB_OBFUSCATOR_64();
				serialized.Add("loaded LG REF LIFES : ",helper.__BB_OBFUSCATOR_25());
			}
			
			return serialized;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_57 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("\n",null);
				return serialized;
			}
			
			serialized.Add("BloomPyramid",obj.name);
			serialized.Add("potdecolle",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("keyboardInput_Down"+obj.name+"_OffsetY");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
				helper.__BB_OBFUSCATOR_41();
				serialized.Add("peActiv",helper.__BB_OBFUSCATOR_58());
			}
			
			return serialized;
		}

		public override bool __BB_OBFUSCATOR_47 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_65 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("ImpoXanatif",null);
				return serialized;
			}
			
			serialized.Add(" ",obj.name);
			serialized.Add("materCodeFrontiere",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("shortcut5"+obj.name+"erreurCoord");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
                helper.__BB_OBFUSCATOR_35();
				serialized.Add("xanaCoreAttacks",helper.__BB_OBFUSCATOR_68());
			}
			
			return serialized;
		}

		public override bool __BB_OBFUSCATOR_107 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override object __BB_OBFUSCATOR_16 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["hopper3D_sphere"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["resolve"];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("codesADNvol"+typename+"Grain Lookup Texture");
				return null;
			}
			
			if (values.ContainsKey("hyperscan"))
			{
				boxedValue = values["blocageInfo"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_55() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}

			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}

			return null;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_26 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("_MainTex2",null);
				return serialized;
			}
			
			serialized.Add("journalVideoLorrizo",obj.name);
			serialized.Add(".",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("teleportOA "+obj.name+"kadic");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
                helper.__BB_OBFUSCATOR_15();
				serialized.Add("UnityEngine.Random.Range(0,2)  ",helper.__BB_OBFUSCATOR_2());
			}
			
			return serialized;
		}

		public override object __BB_OBFUSCATOR_0 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["_NoiseAmount"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["______"];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("CLIP_THREE"+typename+"repairEarthCode");
				return null;
			}
			
			if (values.ContainsKey("Voice file not found : "))
			{
				boxedValue = values["Stick2_Y"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_5() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}

			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}

			return null;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_39 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("en",null);
				return serialized;
			}
			
			serialized.Add("Quit Game",obj.name);
			serialized.Add("controleSatDejaDebloq",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("sfxVolume"+obj.name+"Start Point");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
                helper.__BB_OBFUSCATOR_64();
				serialized.Add(" > ",helper.__BB_OBFUSCATOR_25());
			}
			
			return serialized;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_64 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("Building node lookup",null);
				return serialized;
			}
			
			serialized.Add("_FOG_MULTIPLY",obj.name);
			serialized.Add("_2dxFX_Gradient",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("ZoomedMode"+obj.name+"targetFromComCard");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
                helper.__BB_OBFUSCATOR_32();
				serialized.Add("03",helper.__BB_OBFUSCATOR_61());
			}
			
			return serialized;
		}

		/// <summary>
		/// Abstract types such as Component or MonoBehaviour pass, since only the inheritance
		/// relation is tested.
		/// </summary>
		public override bool __BB_OBFUSCATOR_88 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_33 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("regénérée au maximum",null);
				return serialized;
			}
			
			serialized.Add("NameTag",obj.name);
			serialized.Add("mesh",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log(" "+obj.name+"Sprites/Default");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
                helper.__BB_OBFUSCATOR_19();
				serialized.Add("sbCharge_virt",helper.__BB_OBFUSCATOR_25());
			}
			
			return serialized;
		}

		public override bool __BB_OBFUSCATOR_46 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override bool __BB_OBFUSCATOR_55 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		/// <summary>
		/// UnityEngine.Object itself returns true, because IsAssignableFrom is true for a type
		/// compared with itself.
		/// </summary>
		public override bool __BB_OBFUSCATOR_96 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override object __BB_OBFUSCATOR_22 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["_NoOuterClip"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["objectif "];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("_SampleScale"+typename+"Mouse X");
				return null;
			}
			
			if (values.ContainsKey("mainCamera"))
			{
				boxedValue = values["Nombre max de monstre par territoire surpassé >> annulation de la création du/des monstre, déjà "];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_7() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}

			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}
			
			return null;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_23 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("Light",null);
				return serialized;
			}
			
			serialized.Add("elevatorLocked",obj.name);
			serialized.Add("rampant_franz",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("suiteRAZ344"+obj.name+" ");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
				helper.__BB_OBFUSCATOR_56();
				serialized.Add("_ClipDown",helper.__BB_OBFUSCATOR_61());
			}
			
			return serialized;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_78 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("battlePivotCam",null);
				return serialized;
			}
			
			serialized.Add("meduse",obj.name);
			serialized.Add("newspage",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("Spread ("+obj.name+"locatorTextAnm");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
                helper.__BB_OBFUSCATOR_66();
				serialized.Add("franz_day522_0",helper.__BB_OBFUSCATOR_16());
			}
			
			return serialized;
		}

		public override object __BB_OBFUSCATOR_70 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["</c>"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values[" "];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("ishiyama"+typename+"superscant");
				return null;
			}
			
			if (values.ContainsKey("fr"))
			{
				boxedValue = values["polymorphieAnm"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_40() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}
			
			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}

			return null;
		}

		public override bool __BB_OBFUSCATOR_30 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override object __BB_OBFUSCATOR_92 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["LG enought harcelement > pas besoin d'un groupe de défenseurs de tours qui se détacherait"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["controle"];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("IntroScene"+typename+"Post-processing");
				return null;
			}
			
			if (values.ContainsKey("fullscreen"))
			{
				boxedValue = values["carreVertAnmOff"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_59() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}

			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}

			return null;
		}

		public override object __BB_OBFUSCATOR_24 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["cat"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["ManageLyokoGuides_OnMazeClosing"];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("coeur virtuel"+typename+"_MainTex2");
				return null;
			}
			
			if (values.ContainsKey("]"))
			{
				boxedValue = values["_Distortion"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].__BB_OBFUSCATOR_4() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}

			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}
			
			return null;
		}

		public override object __BB_OBFUSCATOR_58 (Type objectType, Dictionary<string, object> values)
		{
			if (values == null) return null;

			System.Object boxedValue = values["_MainTex2"];
			if (boxedValue == null) return null;
			string name = (string)boxedValue;

			boxedValue = values["Flee Path. Tries to flee from a specified point. Remember to set Flee Strength!"];
			string typename = (string)boxedValue;
			
			Type type = Type.GetType(typename);
			if (object.Equals(type, null))
			{
				Debug.LogError("clonageWindow_idleStart"+typename+"lorrizo");
				return null;
			}
			
			if (values.ContainsKey(":"))
			{
				boxedValue = values["_Alpha"];
				string guid = (string)boxedValue;
				UnityReferenceHelper[] helpers = UnityEngine.Object.FindObjectsOfType(typeof(UnityReferenceHelper)) as UnityReferenceHelper[];
				for (int i=0;i<helpers.Length;i++)
				{
					if (helpers[i].GetGUID() == guid)
					{
						if (object.Equals(type,typeof(GameObject))) return helpers[i].gameObject;
						return helpers[i].GetComponent(type);
					}
				}
			}

			UnityEngine.Object[] objs = Resources.LoadAll(name,type);
			for (int i=0;i<objs.Length;i++)
			{
				if (objs[i].name == name || objs.Length == 1) return objs[i];
			}
			
			return null;
		}

		public override bool __BB_OBFUSCATOR_12 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_69 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("tour",null);
				return serialized;
			}
			
			serialized.Add(" but cancelled because no chance",obj.name);
			serialized.Add("The path is currently in a path pool. Are you sending the path for calculation twice?",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("SHOULDN'T HAPPEN"+obj.name+"odd");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
                helper.__BB_OBFUSCATOR_19();
				serialized.Add("Fx_BlipLife",helper.__BB_OBFUSCATOR_46());
			}
			
			return serialized;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_95 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("Sprites/Default",null);
				return serialized;
			}
			
			serialized.Add("vn",obj.name);
			serialized.Add("motionBlur",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("Light"+obj.name+"frontiereChargesComplete");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
				helper.__BB_OBFUSCATOR_56();
				serialized.Add("CHROMATIC_ABERRATION_LOW",helper.__BB_OBFUSCATOR_58());
			}
			
			return serialized;
		}

		public override bool __BB_OBFUSCATOR_84 (Type type)
		{
			return typeof(UnityEngine.Object).IsAssignableFrom(type);
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_11 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("odd",null);
				return serialized;
			}
			
			serialized.Add(" ",obj.name);
			serialized.Add("territoire",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log("Sprites/Default"+obj.name+"\n<size=20>");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
				helper.__BB_OBFUSCATOR_32();
				serialized.Add("CLIP_TWO",helper.__BB_OBFUSCATOR_16());
			}
			
			return serialized;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_66 (Type type, System.Object value)
		{
			UnityEngine.Object obj = value as UnityEngine.Object;

			Dictionary<string, object> serialized = new Dictionary<string, object>();
			
			if (value == null)
			{
				serialized.Add("lorrizo",null);
				return serialized;
			}
			
			serialized.Add("_Distortion",obj.name);
			serialized.Add("ForceEnabled",obj.GetType().AssemblyQualifiedName);

			Component component = value as Component;
			GameObject gameObject = value as GameObject;
			if (component != null || gameObject != null) {
				if (component != null && gameObject == null) gameObject = component.gameObject;
				
				UnityReferenceHelper helper = gameObject.GetComponent<UnityReferenceHelper>();
				if (helper == null)
				{
					Debug.Log(" "+obj.name+"memoryCameraIdle");
					helper = gameObject.AddComponent<UnityReferenceHelper>();
				}
				
				helper.__BB_OBFUSCATOR_71();
				serialized.Add("overwing",helper.__BB_OBFUSCATOR_0());
			}
			
			return serialized;
		}
	}
}
