/*
 * Converts a Util.Guid to a one-entry dictionary holding guid.ToString(), and back again, for the
 * JsonFx serializer. Three method shapes repeat throughout. Type checks accept exactly
 * typeof(Util.Guid). Writers cast the value and store its string under a fixed key. Readers look
 * up a fixed key, cast the entry to string and pass it to the Util.Guid constructor. A written
 * dictionary reads back only through a reader that uses the same key; WriteJson and ReadJson both
 * use "value". The class keeps no fields, so calls share no state and need no order.
 */
using System;

using System.Collections.Generic;

namespace Pathfinding.Serialization {
	/// <summary>
	/// JsonFx Converter for the Guid class.
	/// </summary>
	public class GuidConverter : Pathfinding.Serialization.JsonFx.JsonConverter {
		#region implemented abstract members of JsonConverter

        /// <summary>
        /// Uses the static object.Equals on the two Type objects, so only the exact type matches; a
        /// null type gives false, and a type derived from Util.Guid is refused too.
        /// </summary>
        public override bool __BB_OBFUSCATOR_35(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// The cast throws InvalidCastException when value holds another type. A null value ends in
        /// NullReferenceException, either at unboxing or at ToString. The dictionary is created
        /// fresh on each call, so Add never meets a duplicate key.
        /// </summary>
        public override Dictionary<string, object> __BB_OBFUSCATOR_74(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("_Alpha", guid.ToString());
            return d;
        }

        /// <summary>
        /// Any reader fails the same ways: a null dictionary throws NullReferenceException, a
        /// missing key throws KeyNotFoundException, and a non-string entry throws
        /// InvalidCastException before any Util.Guid is built.
        /// </summary>
        public override object __BB_OBFUSCATOR_51(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values["QWERTY"];
            return new Util.Guid(s);
        }

        /// <summary>
        /// Same lookup, cast and construct steps as the reader above, with only the key changed;
        /// how a malformed or null string is handled is left to the Util.Guid constructor.
        /// </summary>
        public override object __BB_OBFUSCATOR_33(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values["crbTXT_end"];
            return new Util.Guid(s);
        }

        /// <summary>
        /// Identical to the other type checks: true only for typeof(Util.Guid) itself.
        /// </summary>
        public override bool __BB_OBFUSCATOR_110(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// A dictionary is accepted here only if it carries its string under this reader's own key;
        /// one produced by WriteJson, keyed "value", would throw KeyNotFoundException.
        /// </summary>
        public override object __BB_OBFUSCATOR_73(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values["fb"];
            return new Util.Guid(s);
        }

        public override bool __BB_OBFUSCATOR_112(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// The key is taken literally, including its control character, so the entry must have been
        /// stored under exactly that string.
        /// </summary>
        public override object __BB_OBFUSCATOR_52(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values["s\n"];
            return new Util.Guid(s);
        }

        /// <summary>
        /// Produces the same string as WriteJson, but under a different key; the key "tour" is
        /// written by two writers in this class.
        /// </summary>
        public override Dictionary<string, object> __BB_OBFUSCATOR_70(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("tour", guid.ToString());
            return d;
        }

        /// <summary>
        /// For a Util.Guid g this returns a dictionary whose single entry maps the fixed key to
        /// g.ToString(); nothing else about g is kept.
        /// </summary>
        public override Dictionary<string, object> __BB_OBFUSCATOR_8(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("Open", guid.ToString());
            return d;
        }

        public override Dictionary<string, object> __BB_OBFUSCATOR_48(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("teleportOA : ", guid.ToString());
            return d;
        }

        /// <summary>
        /// Stateless check, so it can be called any number of times in any order with the same
        /// result.
        /// </summary>
        public override bool __BB_OBFUSCATOR_38(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        public override bool __BB_OBFUSCATOR_43(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// The key is an ordinary string with spaces; dictionary keys need not be identifiers, and
        /// the guid string is its only value.
        /// </summary>
        public override Dictionary<string, object> __BB_OBFUSCATOR_7(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("Enable Shift+Middle Panning", guid.ToString());
            return d;
        }

        /// <summary>
        /// Looks up a key of one space; a second reader further down uses the same key, so both
        /// accept the same dictionaries.
        /// </summary>
        public override object __BB_OBFUSCATOR_71(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values[" "];
            return new Util.Guid(s);
        }

        public override bool __BB_OBFUSCATOR_20(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// Only the entry under this key is read; any other entries in values are ignored.
        /// </summary>
        public override object __BB_OBFUSCATOR_28(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values["_Wind"];
            return new Util.Guid(s);
        }

        public override bool __BB_OBFUSCATOR_12(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        public override bool __BB_OBFUSCATOR_32(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        public override bool __BB_OBFUSCATOR_19(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// The key includes its trailing colon and space, and lookup is exact and case-sensitive
        /// under the default string comparer.
        /// </summary>
        public override object __BB_OBFUSCATOR_34(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values["NOTFOUND : "];
            return new Util.Guid(s);
        }

        public override bool __BB_OBFUSCATOR_67(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// Stores guid.ToString() under a key made of plain text; a reader can rebuild the value
        /// only if it uses that same text as its key.
        /// </summary>
        public override Dictionary<string, object> __BB_OBFUSCATOR_95(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("Keyboard Move: DISABLED", guid.ToString());
            return d;
        }

        public override bool __BB_OBFUSCATOR_0(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// The cast is a direct cast, not the as operator, so an entry of another type fails at
        /// once instead of reaching the constructor as null.
        /// </summary>
        public override object __BB_OBFUSCATOR_29(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values["hermitage"];
            return new Util.Guid(s);
        }

        public override bool __BB_OBFUSCATOR_64(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// Same writer shape: cast, new dictionary, one Add, return.
        /// </summary>
        public override Dictionary<string, object> __BB_OBFUSCATOR_36(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("Point", guid.ToString());
            return d;
        }

        /// <summary>
        /// Writes under "_Alpha", the same key used by two other writers, so the three produce
        /// equal dictionaries for the same guid.
        /// </summary>
        public override Dictionary<string, object> __BB_OBFUSCATOR_69(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("_Alpha", guid.ToString());
            return d;
        }

        /// <summary>
        /// Reads "_MainTex2", the key written by a writer lower in the class, so that writer's
        /// output is accepted here.
        /// </summary>
        public override object __BB_OBFUSCATOR_122(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values["_MainTex2"];
            return new Util.Guid(s);
        }

        public override Dictionary<string, object> __BB_OBFUSCATOR_46(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("tour", guid.ToString());
            return d;
        }

        /// <summary>
        /// The default write path: for a Util.Guid g it returns {"value": g.ToString()}, which is
        /// exactly the shape ReadJson looks up, so the pair round-trips through the string form.
        /// </summary>
        public override Dictionary<string, object> WriteJson(System.Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("value", guid.ToString());
            return d;
        }

        public override Dictionary<string, object> __BB_OBFUSCATOR_53(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("_Alpha", guid.ToString());
            return d;
        }

        /// <summary>
        /// The key is a single newline character; it is held in the dictionary like any other
        /// string.
        /// </summary>
        public override Dictionary<string, object> __BB_OBFUSCATOR_115(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("\n", guid.ToString());
            return d;
        }

        /// <summary>
        /// A stored null entry passes the string cast and reaches the Util.Guid constructor as
        /// null.
        /// </summary>
        public override object __BB_OBFUSCATOR_59(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values["noName"];
            return new Util.Guid(s);
        }

        /// <summary>
        /// A long sentence serves as the key; its length does not change how the dictionary stores
        /// or finds it.
        /// </summary>
        public override Dictionary<string, object> __BB_OBFUSCATOR_123(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("Traces a path to where the FloodPath started. Compare the claculation times for this path with ABPath!\nGreat for TD games", guid.ToString());
            return d;
        }

        public override Dictionary<string, object> __BB_OBFUSCATOR_27(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("yumi", guid.ToString());
            return d;
        }

        /// <summary>
        /// The key text is stored as is and is never parsed or opened.
        /// </summary>
        public override Dictionary<string, object> __BB_OBFUSCATOR_56(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("http://forms.example/d/feedback-form/", guid.ToString());
            return d;
        }

        public override bool __BB_OBFUSCATOR_62(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// Only ToString output is kept, so whatever Util.Guid.ToString omits cannot be restored by
        /// a reader.
        /// </summary>
        public override Dictionary<string, object> __BB_OBFUSCATOR_86(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("vg299", guid.ToString());
            return d;
        }

        public override bool __BB_OBFUSCATOR_103(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        public override bool __BB_OBFUSCATOR_101(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        public override bool __BB_OBFUSCATOR_15(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        public override bool __BB_OBFUSCATOR_68(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// Same single-entry writer; the caller gets a new dictionary it can change without
        /// affecting this converter.
        /// </summary>
        public override Dictionary<string, object> __BB_OBFUSCATOR_75(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("insideElevatorTrigger", guid.ToString());
            return d;
        }

        public override bool __BB_OBFUSCATOR_60(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// The lookup succeeds only when the key's full text matches exactly.
        /// </summary>
        public override object __BB_OBFUSCATOR_21(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values["tour_control_SansAelita"];
            return new Util.Guid(s);
        }

        public override bool __BB_OBFUSCATOR_107(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        public override bool __BB_OBFUSCATOR_119(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        public override bool __BB_OBFUSCATOR_41(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        public override bool __BB_OBFUSCATOR_106(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        public override bool __BB_OBFUSCATOR_100(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// The key is a short string with spaces around two slashes, stored literally.
        /// </summary>
        public override Dictionary<string, object> __BB_OBFUSCATOR_25(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add(" // ", guid.ToString());
            return d;
        }

        public override bool __BB_OBFUSCATOR_99(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// Reads the entry under "_Params", casts it to string and constructs the Util.Guid from
        /// it.
        /// </summary>
        public override object __BB_OBFUSCATOR_98(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values["_Params"];
            return new Util.Guid(s);
        }

        /// <summary>
        /// The inverse of WriteJson: values["value"] holds the string WriteJson stored, for example
        /// g.ToString(), and new Util.Guid(s) rebuilds the value from it.
        /// </summary>
        public override object ReadJson(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values["value"];
            return new Util.Guid(s);
        }

        /// <summary>
        /// A one-character key; lookup is still exact.
        /// </summary>
        public override object __BB_OBFUSCATOR_91(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values["$"];
            return new Util.Guid(s);
        }

        /// <summary>
        /// The type check that pairs with WriteJson and ReadJson; it accepts only
        /// typeof(Util.Guid), and a null type returns false rather than throwing.
        /// </summary>
        public override bool CanConvert(Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// Uses the same one-space key as the earlier reader, so the two behave alike on any input.
        /// </summary>
        public override object __BB_OBFUSCATOR_45(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values[" "];
            return new Util.Guid(s);
        }

        /// <summary>
        /// The key begins with a space, which is part of the key.
        /// </summary>
        public override Dictionary<string, object> __BB_OBFUSCATOR_84(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add(" has no com card to close", guid.ToString());
            return d;
        }

        public override Dictionary<string, object> __BB_OBFUSCATOR_40(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("Name", guid.ToString());
            return d;
        }

        /// <summary>
        /// Reads "indispo", the key written by a writer further down, so that writer's dictionaries
        /// are accepted here.
        /// </summary>
        public override object __BB_OBFUSCATOR_57(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values["indispo"];
            return new Util.Guid(s);
        }

        public override bool __BB_OBFUSCATOR_94(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// Same reader shape with its own key; a dictionary without that key throws
        /// KeyNotFoundException.
        /// </summary>
        public override object __BB_OBFUSCATOR_92(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values["_FOG_OVERLAY"];
            return new Util.Guid(s);
        }

        public override bool __BB_OBFUSCATOR_44(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        public override bool __BB_OBFUSCATOR_24(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        public override bool __BB_OBFUSCATOR_96(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// Returns a new one-entry dictionary each call; nothing is cached between calls.
        /// </summary>
        public override Dictionary<string, object> __BB_OBFUSCATOR_50(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("_DissolveColor", guid.ToString());
            return d;
        }

        public override bool __BB_OBFUSCATOR_72(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// Two-character key; the entry must be a string, or the cast throws.
        /// </summary>
        public override object __BB_OBFUSCATOR_11(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values["s5"];
            return new Util.Guid(s);
        }

        public override bool __BB_OBFUSCATOR_121(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// Single-underscore key; the value is guid.ToString() as elsewhere.
        /// </summary>
        public override Dictionary<string, object> __BB_OBFUSCATOR_54(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("_", guid.ToString());
            return d;
        }

        /// <summary>
        /// Only this exact key is consulted; no fallback to "value" or to any other key is tried.
        /// </summary>
        public override object __BB_OBFUSCATOR_13(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values["TransLG_scanIdle"];
            return new Util.Guid(s);
        }

        public override object __BB_OBFUSCATOR_118(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values["procedure"];
            return new Util.Guid(s);
        }

        public override bool __BB_OBFUSCATOR_47(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        public override bool __BB_OBFUSCATOR_58(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// The leading angle brackets are part of the key text.
        /// </summary>
        public override Dictionary<string, object> __BB_OBFUSCATOR_55(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add(">>>>>>>>>>>>>>attaquerTour", guid.ToString());
            return d;
        }

        public override bool __BB_OBFUSCATOR_113(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// Same lookup, cast and construct sequence as every reader in this class.
        /// </summary>
        public override object __BB_OBFUSCATOR_14(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values["limite"];
            return new Util.Guid(s);
        }

        /// <summary>
        /// The parentheses are part of the key; the stored value is the guid's string form.
        /// </summary>
        public override Dictionary<string, object> __BB_OBFUSCATOR_3(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("(disabled)", guid.ToString());
            return d;
        }

        public override bool __BB_OBFUSCATOR_87(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// Writes under "indispo", the key read by an earlier reader, so this writer's output is
        /// accepted there.
        /// </summary>
        public override Dictionary<string, object> __BB_OBFUSCATOR_31(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("indispo", guid.ToString());
            return d;
        }

        /// <summary>
        /// A single-colon key, stored literally.
        /// </summary>
        public override Dictionary<string, object> __BB_OBFUSCATOR_2(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add(":", guid.ToString());
            return d;
        }

        public override bool __BB_OBFUSCATOR_63(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// The slash in the key has no meaning to the dictionary; it is plain text.
        /// </summary>
        public override Dictionary<string, object> __BB_OBFUSCATOR_1(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("Autres/ConnexionCoeur_UpperBar", guid.ToString());
            return d;
        }

        /// <summary>
        /// A missing "Stopped" entry throws KeyNotFoundException rather than yielding a default
        /// guid.
        /// </summary>
        public override object __BB_OBFUSCATOR_85(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values["Stopped"];
            return new Util.Guid(s);
        }

        public override bool __BB_OBFUSCATOR_82(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        public override bool __BB_OBFUSCATOR_61(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// Writes under "_MainTex2", so its output is accepted by the reader that looks up that
        /// key.
        /// </summary>
        public override Dictionary<string, object> __BB_OBFUSCATOR_76(Type type, object value) {
            var guid = (Util.Guid)value;
            var d = new Dictionary<string, object>();
            d.Add("_MainTex2", guid.ToString());
            return d;
        }

        public override bool __BB_OBFUSCATOR_102(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        public override bool __BB_OBFUSCATOR_90(System.Type type) {
            return Equals(type, typeof(Util.Guid));
        }

        /// <summary>
        /// Reads "Light" and builds the Util.Guid from its string.
        /// </summary>
        public override object __BB_OBFUSCATOR_80(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values["Light"];
            return new Util.Guid(s);
        }

        /// <summary>
        /// The last reader; its key is a whole phrase with a leading space, and the lookup matches
        /// only that exact text.
        /// </summary>
        public override object __BB_OBFUSCATOR_117(System.Type objectType, Dictionary<string, object> values) {
            var s = (string)values[" called as Target with getCRDtoVirt()"];
            return new Util.Guid(s);
        }

		#endregion
    }
}
