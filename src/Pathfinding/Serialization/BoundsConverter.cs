/*
 * Turns UnityEngine.Bounds values into flat dictionaries of six boxed floats and back again, as a
 * JsonConverter for the JsonFx-based serialization. Writer overrides unbox the Bounds and store
 * center x, y, z, then extents x, y, z, under six string keys. Reader overrides look up six keys,
 * pass each value through the base CastFloat and build a new Bounds. Type-test overrides accept
 * only typeof(UnityEngine.Bounds). ReadJson and WriteJson share the keys cx, cy, cz, ex, ey, ez,
 * so a dictionary written by WriteJson reads back through ReadJson, while each other reader and
 * writer uses its own fixed key set; the class declares no fields, so calls need no particular
 * order.
 */
using System;
using System.Collections.Generic;
using Pathfinding.Serialization.JsonFx;
namespace Pathfinding.Serialization
{
	/// <summary>
	/// Every override here works only from its arguments: readers never look at objectType and
	/// writers never look at type, so the same result comes back whatever Type is passed alongside
	/// the data.
	/// </summary>
	public class BoundsConverter : JsonConverter
	{
		/// <summary>
		/// Reads six entries and returns a new boxed Bounds; if any of the six keys is absent, the
		/// Dictionary indexer throws KeyNotFoundException and nothing is built, while any further
		/// keys in values are simply not read.
		/// </summary>
		public override object __BB_OBFUSCATOR_43(Type objectType, Dictionary<string, object> values)
		{
			// The initializer starts from a default Bounds and assigns center, then extents;
			// extents are half-sizes, so a stored x extent of 1.5 around a center x of 0 spans x
			// from -1.5 to 1.5.
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["lorrizo"]), base.CastFloat(values["annexeCarteOpen"]), base.CastFloat(values["indispo"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["2DxFX/Standard/Blur"]), base.CastFloat(values["sps_cryptoNumbers_o"]), base.CastFloat(values["affichagePetro"]))
			};
		}
		/// <summary>
		/// The values dictionary is only indexed, never changed, so one parsed dictionary can be
		/// handed to several readers in turn without side effects.
		/// </summary>
		public override object __BB_OBFUSCATOR_84(Type objectType, Dictionary<string, object> values)
		{
			// Trace: center values 1, 2, 3 with extents 0.5 each give a box whose min corner is
			// (0.5, 1.5, 2.5) and max corner is (1.5, 2.5, 3.5).
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["_Distortion"]), base.CastFloat(values["missing battleGuide on polymorphing"]), base.CastFloat(values["\nPaths ("])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["Shaders/Shift/SpriteColorShiftRadial"]), base.CastFloat(values["\n"]), base.CastFloat(values["rampant"]))
			};
		}
		/// <summary>
		/// Returns six entries for one Bounds; Dictionary.Add throws ArgumentException on a
		/// repeated key, so any edit to these keys must keep all six different within the method.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_82(Type type, object value)
		{
			// Unboxing requires value to be a boxed Bounds: null throws NullReferenceException and
			// any other boxed type throws InvalidCastException, before any dictionary is created.
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			// A new dictionary on each call, so the caller owns the result and may add to or
			// change it without affecting later calls.
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			// Each component goes in as a boxed float, with no conversion to another numeric type;
			// the six Adds follow center x, y, z, then extents x, y, z.
			dictionary.Add("):", bounds.center.x);
			dictionary.Add("No destination set for portal!", bounds.center.y);
			dictionary.Add("_Distortion", bounds.center.z);
			// What is written is the half-size: a Bounds 10 units wide on x stores 5 here.
			dictionary.Add("OK", bounds.extents.x);
			dictionary.Add("Shift+Middle", bounds.extents.y);
			dictionary.Add("(", bounds.extents.z);
			return dictionary;
		}
		/// <summary>
		/// Same contract as the other readers: six required keys, three feeding center and three
		/// feeding extents, each value converted by CastFloat.
		/// </summary>
		public override object __BB_OBFUSCATOR_81(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["0.00"]), base.CastFloat(values["_2dxFX_WaterTXT"]), base.CastFloat(values["_MainTex2"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["deja"]), base.CastFloat(values["0.0 MB"]), base.CastFloat(values["BattleGuide recyclable"]))
			};
		}
		/// <summary>
		/// The test compares Type objects, so only UnityEngine.Bounds itself passes;
		/// Nullable&lt;UnityEngine.Bounds&gt; is a different Type and yields false, and a null type
		/// also yields false.
		/// </summary>
		public override bool __BB_OBFUSCATOR_12(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		/// <summary>
		/// Example: a Bounds with center (4, 0, -2) and extents (1, 1, 1) produces six entries
		/// holding 4, 0, -2, 1, 1 and 1.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_32(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("UHDidle", bounds.center.x);
			dictionary.Add("eliminerFromBattle : ", bounds.center.y);
			dictionary.Add("Sprite/SpriteColorShiftLinear", bounds.center.z);
			dictionary.Add("'", bounds.extents.x);
			dictionary.Add("tourutilisee", bounds.extents.y);
			dictionary.Add(" ", bounds.extents.z);
			return dictionary;
		}
		/// <summary>
		/// Its body matches every other bool override in this class, so widening or narrowing the
		/// accepted types means changing all of them together.
		/// </summary>
		public override bool __BB_OBFUSCATOR_58(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		/// <summary>
		/// Center y and z come from the second and third Adds and the extents from the last three;
		/// a reader must use these same six keys in the same roles to get the box back.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_57(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("Portal", bounds.center.x);
			dictionary.Add("_MainTex2", bounds.center.y);
			dictionary.Add("isIndispo", bounds.center.z);
			dictionary.Add(" / World : ", bounds.extents.x);
			dictionary.Add("_", bounds.extents.y);
			dictionary.Add("maxportraits PHONE reached", bounds.extents.z);
			return dictionary;
		}
		/// <summary>
		/// Example: values holding 0, 5, 0 for the center keys and 2, 5, 2 for the extents keys
		/// give a Bounds from (-2, 0, -2) to (2, 10, 2).
		/// </summary>
		public override object __BB_OBFUSCATOR_92(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["xana"]), base.CastFloat(values["cancelExchange"]), base.CastFloat(values[">>destruction territoire terminée "])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["TValue"]), base.CastFloat(values["transfCaseSelectON"]), base.CastFloat(values["odd"]))
			};
		}
		/// <summary>
		/// Returns a plain bool with no side effects, so it can be called any number of times
		/// before a read or write.
		/// </summary>
		public override bool __BB_OBFUSCATOR_52(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		public override bool __BB_OBFUSCATOR_13(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		/// <summary>
		/// One key string can appear in several methods of this class in different roles; the
		/// mapping from key to component holds only within a single method.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_5(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("_ToeSegmentB", bounds.center.x);
			dictionary.Add("difficulty", bounds.center.y);
			dictionary.Add("dejaMater", bounds.center.z);
			dictionary.Add("BitmapContent/Spritesheet/sps_AelitaPapers", bounds.extents.x);
			dictionary.Add("_Distortion", bounds.extents.y);
			dictionary.Add("phoneAelita", bounds.extents.z);
			return dictionary;
		}
		/// <summary>
		/// A zero-size Bounds at the origin yields six entries, all holding 0f.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_60(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("Returning Paths", bounds.center.x);
			dictionary.Add(": ", bounds.center.y);
			dictionary.Add(" : ", bounds.center.z);
			dictionary.Add("kankrelat", bounds.extents.x);
			dictionary.Add(" width=1 />", bounds.extents.y);
			dictionary.Add("<", bounds.extents.z);
			return dictionary;
		}
		/// <summary>
		/// Does not defer to the base class; the answer depends only on the Type passed in.
		/// </summary>
		public override bool __BB_OBFUSCATOR_73(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		/// <summary>
		/// All six keys are required: a dictionary holding only the three center keys fails with
		/// KeyNotFoundException rather than giving a Bounds with zero extents.
		/// </summary>
		public override object __BB_OBFUSCATOR_36(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values[" est à la fois meneur ET dans un groupe"]), base.CastFloat(values["cryptosmasher"]), base.CastFloat(values["entrerC"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["reboot"]), base.CastFloat(values["keyboardInput_Left"]), base.CastFloat(values["_Value3"]))
			};
		}
		/// <summary>
		/// Example: extents values of 3, 0, 3 make a flat box with zero height; the reader builds
		/// it without checking for zero or negative extents.
		/// </summary>
		public override object __BB_OBFUSCATOR_72(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values[", dispo pour aller attaquer le coeur de Lyoko"]), base.CastFloat(values["Pre processing"]), base.CastFloat(values["Creating Graph of type '"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["_Distortion"]), base.CastFloat(values["CallAction for SpecialTile"]), base.CastFloat(values["crbTXT_end"]))
			};
		}
		/// <summary>
		/// C# evaluates the lookups and CastFloat calls left to right, center x, y, z first, so the
		/// first missing key stops the method with an exception.
		/// </summary>
		public override object __BB_OBFUSCATOR_11(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["desactiv"]), base.CastFloat(values["Less than 2 vertices in an obstacle"]), base.CastFloat(values["Shaders/Dissolve/SpriteColorDissolveBorderColorAdditive"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["clonageWindow_idleStart"]), base.CastFloat(values["DO FOLLOW"]), base.CastFloat(values["%"]))
			};
		}
		/// <summary>
		/// The reading side of WriteJson: cx, cy, cz feed the center and ex, ey, ez the
		/// half-extents. Example: {cx: 2, cy: 0, cz: -1, ex: 1, ey: 1, ez: 1} gives a box from (1,
		/// -1, -2) to (3, 1, 0).
		/// </summary>
		public override object ReadJson(Type objectType, Dictionary<string, object> values)
		{
			// Each value goes through base.CastFloat instead of a direct (float) unboxing cast,
			// which in C# throws InvalidCastException unless the object is exactly a boxed float.
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["cx"]), base.CastFloat(values["cy"]), base.CastFloat(values["cz"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["ex"]), base.CastFloat(values["ey"]), base.CastFloat(values["ez"]))
			};
		}
		/// <summary>
		/// Accepts only the exact Bounds type, which is the only type the readers build and the
		/// writers unbox.
		/// </summary>
		public override bool __BB_OBFUSCATOR_30(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		/// <summary>
		/// Answers true only for typeof(UnityEngine.Bounds), the one type ReadJson returns and
		/// WriteJson expects in value.
		/// </summary>
		public override bool CanConvert(Type type)
		{
			// The static object.Equals handles null first, so a null type returns false instead of
			// throwing.
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		/// <summary>
		/// Example: center (0.25, 0, 0) and extents (0.25, 0.25, 0.25) produce the values 0.25, 0,
		/// 0, 0.25, 0.25, 0.25.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_34(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("_Speed", bounds.center.x);
			dictionary.Add("+ACVolumeProxy", bounds.center.y);
			dictionary.Add("MenuScene", bounds.center.z);
			dictionary.Add("keyboardInput_Up", bounds.extents.x);
			dictionary.Add("BuiltinStack", bounds.extents.y);
			dictionary.Add("timeleft", bounds.extents.z);
			return dictionary;
		}
		/// <summary>
		/// Negative or NaN components are written exactly as they are; nothing is checked or
		/// clamped on the way out.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_83(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("RedToGreen", bounds.center.x);
			dictionary.Add("{0}:{1:00}", bounds.center.y);
			dictionary.Add("'", bounds.center.z);
			dictionary.Add("mesh.verts", bounds.extents.x);
			dictionary.Add("Index out of range", bounds.extents.y);
			dictionary.Add("LaunchNewTurn", bounds.extents.z);
			return dictionary;
		}
		/// <summary>
		/// Only a dictionary that carries this method's own six keys can be read here; the cx to ez
		/// keys written by WriteJson are not among them.
		/// </summary>
		public override object __BB_OBFUSCATOR_76(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["infront"]), base.CastFloat(values[" "]), base.CastFloat(values["domebridge"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["mily"]), base.CastFloat(values["_Value4"]), base.CastFloat(values[": "]))
			};
		}
		public override bool __BB_OBFUSCATOR_98(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		/// <summary>
		/// Example: center values 10, 0, 10 and extents 10, 10, 10 give a box spanning 0 to 20 on x
		/// and z and -10 to 10 on y.
		/// </summary>
		public override object __BB_OBFUSCATOR_10(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["obj_factory"]), base.CastFloat(values["blocWaitExchangeDNA"]), base.CastFloat(values["_Speed"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["http://media.example/download/app/checkUpdate_newsfeed.json"]), base.CastFloat(values["2"]), base.CastFloat(values["{0}.{1}.{2}"]))
			};
		}
		/// <summary>
		/// Returns false for typeof(object) even when the object at hand is a boxed Bounds, because
		/// the Type itself is compared, not an instance.
		/// </summary>
		public override bool __BB_OBFUSCATOR_22(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		/// <summary>
		/// The center x key here is a single space; unless values was built with a different
		/// comparer, lookup is exact and case-sensitive, so a key of two spaces does not match.
		/// </summary>
		public override object __BB_OBFUSCATOR_96(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values[" "]), base.CastFloat(values["_HistogramBuffer"]), base.CastFloat(values["preferences.xml"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["satcontrol"]), base.CastFloat(values["actions"]), base.CastFloat(values["_ColorX"]))
			};
		}
		public override bool __BB_OBFUSCATOR_39(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		/// <summary>
		/// All six keys are fixed literals, so every Bounds passed in produces the same key set,
		/// whatever its numbers.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_28(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("Stopped", bounds.center.x);
			dictionary.Add("wantedResolutionX", bounds.center.y);
			dictionary.Add("terrainSurvol", bounds.center.z);
			dictionary.Add("_", bounds.extents.x);
			dictionary.Add("RawImageCarteVirtuelle", bounds.extents.y);
			dictionary.Add("_Params", bounds.extents.z);
			return dictionary;
		}
		/// <summary>
		/// Example: a unit cube centered at (0.5, 0.5, 0.5) has extents (0.5, 0.5, 0.5), so all six
		/// entries hold 0.5f.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_0(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("_TintColor", bounds.center.x);
			dictionary.Add("DITHER_ORDERED", bounds.center.y);
			dictionary.Add("domebridge", bounds.center.z);
			dictionary.Add("TValue", bounds.extents.x);
			dictionary.Add("multia.1", bounds.extents.y);
			dictionary.Add("\n", bounds.extents.z);
			return dictionary;
		}
		/// <summary>
		/// No validation is done on the six numbers; whatever CastFloat returns becomes the center
		/// or extents component.
		/// </summary>
		public override object __BB_OBFUSCATOR_41(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["\n\t\t\tG: "]), base.CastFloat(values["locatorBigBarConfirm"]), base.CastFloat(values["aelita"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["xanaKolossusUse"]), base.CastFloat(values["scanner"]), base.CastFloat(values["09 / 10 / 2002"]))
			};
		}
		/// <summary>
		/// Unboxing copies the struct, so reading its center and extents leaves the caller's Bounds
		/// untouched.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_18(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("</totalGamesPlayed>", bounds.center.x);
			dictionary.Add("Loaded Game: ", bounds.center.y);
			dictionary.Add("en", bounds.center.z);
			dictionary.Add("_Alpha", bounds.extents.x);
			dictionary.Add("TemporalAntialiasing", bounds.extents.y);
			dictionary.Add("franz", bounds.extents.z);
			return dictionary;
		}
		/// <summary>
		/// Keys may contain whitespace or control characters, as the newline key for extents y here
		/// does; they are stored exactly as written.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_37(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("_jaune", bounds.center.x);
			dictionary.Add(" getOutTransporteur", bounds.center.y);
			dictionary.Add("ContinousRotation", bounds.center.z);
			dictionary.Add("NOTFOUND : ", bounds.extents.x);
			dictionary.Add("\n", bounds.extents.y);
			dictionary.Add("sectors", bounds.extents.z);
			return dictionary;
		}
		/// <summary>
		/// Example: center (-3, 1, 7) with extents (2, 0.5, 2) stores -3, 1, 7, 2, 0.5 and 2.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_55(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("Calling StartBatchLoad when batching is already enabled", bounds.center.x);
			dictionary.Add("2DxFX/Standard/Threshold", bounds.center.y);
			dictionary.Add("Vertical", bounds.center.z);
			dictionary.Add("/ force lost : ", bounds.extents.x);
			dictionary.Add("OnCenterMazeTileReached ", bounds.extents.y);
			dictionary.Add("commandFalse", bounds.extents.z);
			return dictionary;
		}
		/// <summary>
		/// Every writer adds in the order center x, y, z, then extents x, y, z, but Dictionary does
		/// not promise enumeration in insertion order, so consumers should go by key.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_49(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("phoneGuideCardAlert", bounds.center.x);
			dictionary.Add("_Speed", bounds.center.y);
			dictionary.Add("indispo", bounds.center.z);
			dictionary.Add("manta", bounds.extents.x);
			dictionary.Add(" : ", bounds.extents.y);
			dictionary.Add(" est à la fois meneur ET dans un groupe", bounds.extents.z);
			return dictionary;
		}
		/// <summary>
		/// Example: a Bounds of size (6, 2, 4) has extents (3, 1, 2), and those three numbers fill
		/// the last three entries.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_86(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add(": ", bounds.center.x);
			dictionary.Add("noName", bounds.center.y);
			dictionary.Add(".", bounds.center.z);
			dictionary.Add("virtualHeart", bounds.extents.x);
			dictionary.Add("elevatorpushboxup", bounds.extents.y);
			dictionary.Add("oui", bounds.extents.z);
			return dictionary;
		}
		/// <summary>
		/// Precondition for the unboxing below: value must already be a UnityEngine.Bounds, the
		/// same type the type-test overrides accept.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_59(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("cmdList_", bounds.center.x);
			dictionary.Add("dLight_sunset", bounds.center.y);
			dictionary.Add("xana", bounds.center.z);
			dictionary.Add("Queue should be empty at this stage", bounds.extents.x);
			dictionary.Add("right list is null", bounds.extents.y);
			dictionary.Add("keyboardInput_Up", bounds.extents.z);
			return dictionary;
		}
		/// <summary>
		/// Same exact comparison; typeof(UnityEngine.Vector3), for instance, returns false.
		/// </summary>
		public override bool __BB_OBFUSCATOR_90(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		public override bool __BB_OBFUSCATOR_69(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		/// <summary>
		/// Center and extents are stored, not min, max or size; min and max are recovered as center
		/// minus and plus extents.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_14(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("carreVertAnmOff", bounds.center.x);
			dictionary.Add("UnityEngine.Vector4", bounds.center.y);
			dictionary.Add(" ", bounds.center.z);
			dictionary.Add("ulrich", bounds.extents.x);
			dictionary.Add("/QualitySettings.ini", bounds.extents.y);
			dictionary.Add("obj_factory", bounds.extents.z);
			return dictionary;
		}
		/// <summary>
		/// Example: center 1, 1, 1 and extents 0, 0, 0 give a zero-volume Bounds at (1, 1, 1),
		/// built without complaint.
		/// </summary>
		public override object __BB_OBFUSCATOR_79(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["obj_factory"]), base.CastFloat(values["lostLG"]), base.CastFloat(values["notesCmd"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["_Alpha"]), base.CastFloat(values["coreDown"]), base.CastFloat(values["willRetrieveData"]))
			};
		}
		public override Dictionary<string, object> __BB_OBFUSCATOR_33(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("isOnlyLorrizoWarriorOnTerritoire appelé alors que le guide n'existe pas!", bounds.center.x);
			dictionary.Add("z", bounds.center.y);
			dictionary.Add("Base.", bounds.center.z);
			dictionary.Add("xana - veut prendre Controle de la Tour (ID universel):  ", bounds.extents.x);
			dictionary.Add("procedure", bounds.extents.y);
			dictionary.Add("TryOpenDCdoor_delayed", bounds.extents.z);
			return dictionary;
		}
		/// <summary>
		/// Example: center values 0, 2, 0 and extents 1, 2, 1 give a box from y 0 to y 4, two units
		/// wide on x and z.
		/// </summary>
		public override object __BB_OBFUSCATOR_95(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["Type"]), base.CastFloat(values["_OffsetY"]), base.CastFloat(values["_Speed"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["erreurCoord"]), base.CastFloat(values["_Val"]), base.CastFloat(values["newMazeTarget"]))
			};
		}
		/// <summary>
		/// A null values argument fails at the first indexer access with NullReferenceException.
		/// </summary>
		public override object __BB_OBFUSCATOR_85(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["\nxana : "]), base.CastFloat(values["xana"]), base.CastFloat(values["editionSpeciale"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["firstlaunchFinished"]), base.CastFloat(values["_Value3"]), base.CastFloat(values["franz"]))
			};
		}
		/// <summary>
		/// Some keys look like format strings with braces; here they serve only as dictionary keys
		/// and are never passed to string.Format.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_27(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("{0:00}:{1:00}:<size=50>{2:00}</size>", bounds.center.x);
			dictionary.Add(" ", bounds.center.y);
			dictionary.Add("Sprites/Default", bounds.center.z);
			dictionary.Add("  lastCGIndex:", bounds.extents.x);
			dictionary.Add("annexeCarteClose", bounds.extents.y);
			dictionary.Add("_TintColor", bounds.extents.z);
			return dictionary;
		}
		/// <summary>
		/// Example: center (100, 50, 0) and extents (25, 25, 0) describe a box flat on z, written
		/// as 100, 50, 0, 25, 25, 0.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_94(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("tour", bounds.center.x);
			dictionary.Add("greyMat", bounds.center.y);
			dictionary.Add(">", bounds.center.z);
			dictionary.Add("\n\n", bounds.extents.x);
			dictionary.Add("\nCallback references ", bounds.extents.y);
			dictionary.Add("dnaAnalysisStart", bounds.extents.z);
			return dictionary;
		}
		/// <summary>
		/// Each writer allocates and fills its own dictionary, so calling one writer never alters a
		/// dictionary returned by another.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_23(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("franz", bounds.center.x);
			dictionary.Add("dLight_day", bounds.center.y);
			dictionary.Add("_Offset", bounds.center.z);
			dictionary.Add("_Deep", bounds.extents.x);
			dictionary.Add("debug", bounds.extents.y);
			dictionary.Add("{0:0000} | {1:0000}", bounds.extents.z);
			return dictionary;
		}
		public override bool __BB_OBFUSCATOR_75(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		public override bool __BB_OBFUSCATOR_97(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		/// <summary>
		/// Example: center values -5, -5, -5 with extents 5, 5, 5 give a box from (-10, -10, -10)
		/// to (0, 0, 0).
		/// </summary>
		public override object __BB_OBFUSCATOR_91(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["Calculating positions"]), base.CastFloat(values["UI Extensions/UILinearDodge"]), base.CastFloat(values["menu"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["xana"]), base.CastFloat(values["BitmapContent/Spritesheet/sps_cercleMainMenuMiniatures"]), base.CastFloat(values["Very large detail for some collider meshes. Consider decreasing Collider Rasterize Detail (RecastGraph)"]))
			};
		}
		/// <summary>
		/// Six keyed lookups, six CastFloat calls and one new struct: the work stays constant
		/// however many other entries values holds.
		/// </summary>
		public override object __BB_OBFUSCATOR_70(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["+++ AstarPath Component Destroyed - Cleaning Up Pathfinding Data +++"]), base.CastFloat(values["_Outline"]), base.CastFloat(values["\nSearch Iterations "])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["Camera Path Event Error: There is an event call without a specified target. Please check "]), base.CastFloat(values["overboard"]), base.CastFloat(values["Too high walkable height to guarantee correctness. Increase voxel height or lower walkable height."]))
			};
		}
		/// <summary>
		/// Each of the six keys sets exactly one component here, even where the same key sets a
		/// different component in another reader.
		/// </summary>
		public override object __BB_OBFUSCATOR_77(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["obj_scanners"]), base.CastFloat(values["franz"]), base.CastFloat(values["gardien"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["_WaveTimeY"]), base.CastFloat(values["procedure"]), base.CastFloat(values["Cam_View2"]))
			};
		}
		/// <summary>
		/// Example: all six values at 1 give a box from (0, 0, 0) to (2, 2, 2).
		/// </summary>
		public override object __BB_OBFUSCATOR_47(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["phoneGuideCardIdle"]), base.CastFloat(values["DirectionalLightUHD"]), base.CastFloat(values[": "])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["shortcut8"]), base.CastFloat(values["prefsSaved"]), base.CastFloat(values["Quick Volume"]))
			};
		}
		/// <summary>
		/// The return type is object, so the Bounds comes back boxed and callers must unbox it to
		/// UnityEngine.Bounds.
		/// </summary>
		public override object __BB_OBFUSCATOR_6(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["Hidden/PostProcessing/Copy"]), base.CastFloat(values["f {0}/{0}/{0} {1}/{1}/{1} {2}/{2}/{2}\n"]), base.CastFloat(values["Mouse X"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["mesh.tris"]), base.CastFloat(values["_Value1"]), base.CastFloat(values["tutoCommandes0"]))
			};
		}
		/// <summary>
		/// Example: center (0, 10, 0) with extents (50, 10, 50) writes 0, 10, 0, 50, 10, 50, a
		/// region 100 by 20 by 100.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_50(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("tour", bounds.center.x);
			dictionary.Add("Can't process NULL path (has another modifier logged an error?)", bounds.center.y);
			dictionary.Add(" ", bounds.center.z);
			dictionary.Add("ideogrammes_idle", bounds.extents.x);
			dictionary.Add("_SearchTex", bounds.extents.y);
			dictionary.Add("posMonteCharge0", bounds.extents.z);
			return dictionary;
		}
		public override bool __BB_OBFUSCATOR_19(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		/// <summary>
		/// Example: center 3, 3, 3 and extents 0.1 each give a box 0.2 wide on every axis around
		/// (3, 3, 3).
		/// </summary>
		public override object __BB_OBFUSCATOR_38(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values[": "]), base.CastFloat(values["meduse"]), base.CastFloat(values["tourArrivee.transform.localPosition"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["Infinite loop? >2048 node path. Remove this message if you really have that long paths (Path.cs, Trace method)"]), base.CastFloat(values["_centralspot2"]), base.CastFloat(values["--"]))
			};
		}
		public override bool __BB_OBFUSCATOR_17(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		public override bool __BB_OBFUSCATOR_21(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		/// <summary>
		/// Values are stored at full float precision; 0.1f stays the float nearest 0.1 and is not
		/// rounded first.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_29(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("BitmapContent/Spritesheet/sps_cercleMainMenuMiniatures", bounds.center.x);
			dictionary.Add("+ACVolumeProxy", bounds.center.y);
			dictionary.Add("objectif ", bounds.center.z);
			dictionary.Add(", visualID:", bounds.extents.x);
			dictionary.Add("faq", bounds.extents.y);
			dictionary.Add("blue", bounds.extents.z);
			return dictionary;
		}
		/// <summary>
		/// Example: center values 0, 0, 0 with extents 4, 1, 4 give x and z from -4 to 4 and y from
		/// -1 to 1.
		/// </summary>
		public override object __BB_OBFUSCATOR_78(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["(disabled)"]), base.CastFloat(values["kadic"]), base.CastFloat(values["BitmapContent/Spritesheet/sps_gaugeL"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["cy"]), base.CastFloat(values["elevator2D_locking"]), base.CastFloat(values["Appear"]))
			};
		}
		/// <summary>
		/// For default(UnityEngine.Bounds), center and extents are both zero, so each entry written
		/// holds 0f.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_67(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("Light", bounds.center.x);
			dictionary.Add("isIndispo", bounds.center.y);
			dictionary.Add(" ", bounds.center.z);
			dictionary.Add("_Wind", bounds.extents.x);
			dictionary.Add("Default UI Material", bounds.extents.y);
			dictionary.Add("meduse", bounds.extents.z);
			return dictionary;
		}
		/// <summary>
		/// Example: center (8, 0, 8) and extents (8, 8, 8) yield 8, 0, 8, 8, 8, 8, a box from (0,
		/// -8, 0) to (16, 8, 16).
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_93(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("ground node found!", bounds.center.x);
			dictionary.Add("tutoVmap1", bounds.center.y);
			dictionary.Add("_2dxFX_SmokeTXT", bounds.center.z);
			dictionary.Add("AutoExposureLookup", bounds.extents.x);
			dictionary.Add("_MainTex2", bounds.extents.y);
			dictionary.Add("_Source", bounds.extents.z);
			return dictionary;
		}
		public override bool __BB_OBFUSCATOR_65(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		/// <summary>
		/// Unusual numbers cause no failure here: infinities and NaN are boxed and stored like any
		/// other float.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_66(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("_Value3", bounds.center.x);
			dictionary.Add("limite", bounds.center.y);
			dictionary.Add("ADNstate_confus", bounds.center.z);
			dictionary.Add("unnamedSeaVehicle", bounds.extents.x);
			dictionary.Add("jaune", bounds.extents.y);
			dictionary.Add("KVectorscopeClear", bounds.extents.z);
			return dictionary;
		}
		/// <summary>
		/// Example: center 2, 4, 6 and extents 1, 2, 3 give min (1, 2, 3) and max (3, 6, 9).
		/// </summary>
		public override object __BB_OBFUSCATOR_64(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["pictureViewer"]), base.CastFloat(values["blocMenu_level"]), base.CastFloat(values["Sprites/Default"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["sourceVerts"]), base.CastFloat(values["https://discord.gg/example-invite"]), base.CastFloat(values["transferV"]))
			};
		}
		/// <summary>
		/// Example: center -1, 0, 1 and extents 1, 1, 1 give min (-2, -1, 0) and max (0, 1, 2).
		/// </summary>
		public override object __BB_OBFUSCATOR_8(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["Autres/MazeTargetPrefab"]), base.CastFloat(values["DIFFVIRT ANNULATION - devirt inattendue"]), base.CastFloat(values["prefab "])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["odd"]), base.CastFloat(values["_NeighborMaxTex"]), base.CastFloat(values["awake"]))
			};
		}
		/// <summary>
		/// The extents z key here is whitespace only, and it is matched exactly like any other key.
		/// </summary>
		public override object __BB_OBFUSCATOR_51(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["locatorTextAnm"]), base.CastFloat(values["rampant"]), base.CastFloat(values["Walker"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values[" / is fakeDepart: "]), base.CastFloat(values["<cb>"]), base.CastFloat(values[" "]))
			};
		}
		public override bool __BB_OBFUSCATOR_20(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		public override bool __BB_OBFUSCATOR_35(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		public override bool __BB_OBFUSCATOR_16(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		public override bool __BB_OBFUSCATOR_31(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		/// <summary>
		/// A missing extents key surfaces only after the three center lookups have succeeded,
		/// because lookups run center first.
		/// </summary>
		public override object __BB_OBFUSCATOR_1(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["screenFolder"]), base.CastFloat(values["VoxelMesh"]), base.CastFloat(values["No destination set for portal!"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["wantedResolutionY"]), base.CastFloat(values["connexionLyokoNeeded"]), base.CastFloat(values["Enabled"]))
			};
		}
		public override bool __BB_OBFUSCATOR_44(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		/// <summary>
		/// Example: center values 0.5, 0.5, 0.5 with extents 0.5, 0.5, 0.5 rebuild a unit cube from
		/// (0, 0, 0) to (1, 1, 1).
		/// </summary>
		public override object __BB_OBFUSCATOR_9(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["_Distortion"]), base.CastFloat(values["blocConduitPar"]), base.CastFloat(values["yumi"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["obj_scanners"]), base.CastFloat(values["_FOG_ADDITIVE"]), base.CastFloat(values["earthCodeFrontiere"]))
			};
		}
		public override bool __BB_OBFUSCATOR_68(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		/// <summary>
		/// values needs only these six keys; every other entry, including cx to ez, is ignored
		/// here.
		/// </summary>
		public override object __BB_OBFUSCATOR_15(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["CLIP_TWO"]), base.CastFloat(values["coroutineTimer"]), base.CastFloat(values["meduse"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values["_Alpha"]), base.CastFloat(values["VolumeFenetres"]), base.CastFloat(values[" présents"]))
			};
		}
		/// <summary>
		/// Example: center 20, 0, -20 and extents 5, 0, 5 give a flat 10 by 10 square at height 0.
		/// </summary>
		public override object __BB_OBFUSCATOR_80(Type objectType, Dictionary<string, object> values)
		{
			return new UnityEngine.Bounds {
				center = new UnityEngine.Vector3(base.CastFloat(values["SelectionBox component must be placed on a canvas in Screen Space Overlay mode."]), base.CastFloat(values["backUpVehicle"]), base.CastFloat(values["Mouse Y"])),
				extents = new UnityEngine.Vector3(base.CastFloat(values[" : "]), base.CastFloat(values["_Value2"]), base.CastFloat(values["obj_Canteen"]))
			};
		}
		public override bool __BB_OBFUSCATOR_40(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		/// <summary>
		/// Writes the six keys ReadJson reads, so WriteJson followed by ReadJson restores the same
		/// center and extents as long as CastFloat returns the stored floats. Example: center (2,
		/// 0, -1) and extents (1, 1, 1) become {cx: 2, cy: 0, cz: -1, ex: 1, ey: 1, ez: 1}.
		/// </summary>
		public override Dictionary<string, object> WriteJson(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			// The c-prefixed keys carry the center, in the same x, y, z letters ReadJson looks up.
			dictionary.Add("cx", bounds.center.x);
			dictionary.Add("cy", bounds.center.y);
			dictionary.Add("cz", bounds.center.z);
			// Extents, not size, are stored, and ReadJson assigns them back to extents, so no
			// halving or doubling happens in either direction.
			dictionary.Add("ex", bounds.extents.x);
			dictionary.Add("ey", bounds.extents.y);
			dictionary.Add("ez", bounds.extents.z);
			return dictionary;
		}
		public override bool __BB_OBFUSCATOR_45(Type type)
		{
			return object.Equals(type, typeof(UnityEngine.Bounds));
		}
		/// <summary>
		/// Example: center (1, 2, 3) with extents (4, 5, 6) writes 1, 2, 3, 4, 5, 6 in the order of
		/// the Adds.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_4(Type type, object value)
		{
			UnityEngine.Bounds bounds = (UnityEngine.Bounds)value;
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("territoire", bounds.center.x);
			dictionary.Add("GetTerritoireBanquise", bounds.center.y);
			dictionary.Add(" kb", bounds.center.z);
			dictionary.Add("CallAction for SpecialTile", bounds.extents.x);
			dictionary.Add("rttpTooClose", bounds.extents.y);
			dictionary.Add("franz_day522_0", bounds.extents.z);
			return dictionary;
		}
	}
}
