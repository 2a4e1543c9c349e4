/*
 * Lets the JsonFx serializer store a Unity LayerMask as a small JSON object and rebuild it later.
 * CanConvert accepts only the exact LayerMask type. WriteJson turns the mask into a one-entry
 * dictionary holding its integer bits under the key "value", and ReadJson reads that entry back
 * into a LayerMask, so a written mask round-trips unchanged. Every other override repeats one of
 * these three shapes: a type test identical to CanConvert, a writer that stores the bits under its
 * own fixed key, or a reader that fetches them from its own fixed key. The class has no fields, so
 * calls share no state and may come in any order.
 */
using System;
using System.Collections.Generic;
using Pathfinding.Serialization.JsonFx;
using UnityEngine;

namespace Pathfinding.Serialization
{
	/// <summary>
	/// Each method works only from its arguments. A writer and a reader agree only when they use
	/// the same key string, as WriteJson and ReadJson do with "value".
	/// </summary>
	public class LayerMaskConverter : JsonConverter
	{
		/// <summary>
		/// Same test as CanConvert: true only when the type passed in is exactly LayerMask.
		/// </summary>
		public override bool __BB_OBFUSCATOR_74(Type type)
		{
			// object.Equals returns false for a null type rather than throwing, so a missing type
			// is simply not claimed. For example, typeof(LayerMask) gives true, while typeof(int)
			// gives false even though the mask is stored as an int.
			return object.Equals(type, typeof(LayerMask));
		}

		/// <summary>
		/// Writer shape: casts the boxed value to LayerMask and stores its integer bits under one
		/// fixed key. Only a reader that looks up the very same key string can read the result
		/// back. The type argument is not used.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_41(Type type, object value)
		{
			// A new dictionary is made on every call, so a caller may keep or change the returned
			// map without affecting later results.
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			// value must be a boxed LayerMask. Unboxing a null throws NullReferenceException, and
			// any other boxed type throws InvalidCastException.
			dictionary.Add("overV_yellowWarning", ((LayerMask)value).value);
			return dictionary;
		}

		/// <summary>
		/// Reader shape: fetches one fixed key and turns the stored integer into a LayerMask. An
		/// absent key throws KeyNotFoundException, and the type argument is ignored, so the result
		/// is a LayerMask whatever type was asked for.
		/// </summary>
		public override object __BB_OBFUSCATOR_10(Type type, Dictionary<string, object> values)
		{
			// The (int) cast is an unbox, so the stored object must be exactly a boxed int. A
			// boxed long or double holding the same number throws InvalidCastException instead of
			// being converted.
			return (LayerMask)((int)values["VG404"]);
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_66(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			// The key is only a lookup string; its text has no effect on the number stored beside
			// it.
			dictionary.Add("Degenerate triangles might have been generated.\nUsually this is not a problem, but if you have a static level, try to modify the graph settings slightly to avoid this edge case.", ((LayerMask)value).value);
			return dictionary;
		}

		public override object __BB_OBFUSCATOR_124(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values["_FOG_ADDITIVE"]);
		}

		public override object __BB_OBFUSCATOR_120(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values["--:--:<size=50>--</size>"]);
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_94(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("tourActivePar", ((LayerMask)value).value);
			return dictionary;
		}

		/// <summary>
		/// Writers differ only in their key. The stored number is always the mask's value field
		/// unchanged, with no scaling or encoding.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_20(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("KWaveformClear", ((LayerMask)value).value);
			return dictionary;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_21(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			// Dictionary keys are matched by exact ordinal string equality. Line breaks and spaces
			// are therefore part of the key, and a reader must use the very same characters to
			// find the entry.
			dictionary.Add("\n\n", ((LayerMask)value).value);
			return dictionary;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_50(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("  thisCGindex:", ((LayerMask)value).value);
			return dictionary;
		}

		/// <summary>
		/// One of many type tests with the same body as CanConvert. Whichever of them a caller
		/// uses, the answer for a given type is the same.
		/// </summary>
		public override bool __BB_OBFUSCATOR_47(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_15(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("FloodPathConstraint should not be used with a NULL path", ((LayerMask)value).value);
			return dictionary;
		}

		public override object __BB_OBFUSCATOR_42(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values["_PosY"]);
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_119(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("fillToileReverse", ((LayerMask)value).value);
			return dictionary;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_70(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("tourActivePar", ((LayerMask)value).value);
			return dictionary;
		}

		public override bool __BB_OBFUSCATOR_68(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override bool __BB_OBFUSCATOR_61(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override object __BB_OBFUSCATOR_106(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values["Player"]);
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_81(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("lyoko", ((LayerMask)value).value);
			return dictionary;
		}

		public override bool __BB_OBFUSCATOR_39(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override object __BB_OBFUSCATOR_100(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values["Submit"]);
		}

		public override bool __BB_OBFUSCATOR_117(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_89(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("_ChannelMixerGreen", ((LayerMask)value).value);
			return dictionary;
		}

		public override object __BB_OBFUSCATOR_46(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values["mainCamera"]);
		}

		/// <summary>
		/// Writes the mask as {"value": bits}, where bits is the mask's raw integer bitfield with
		/// one bit per layer. For example, a mask holding layers 0 and 3 has bits 1 + 8 = 9 and is
		/// written as {"value": 9}.
		/// </summary>
		public override Dictionary<string, object> WriteJson(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			// The "value" key here is the one ReadJson looks up, which is what makes these two
			// methods a matching pair.
			dictionary.Add("value", ((LayerMask)value).value);
			return dictionary;
		}

		public override bool __BB_OBFUSCATOR_111(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override object __BB_OBFUSCATOR_87(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values["Apr"]);
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_65(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("meduse", ((LayerMask)value).value);
			return dictionary;
		}

		public override bool __BB_OBFUSCATOR_1(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		/// <summary>
		/// Reverses WriteJson. Reading {"value": 9} unboxes 9 and converts it through LayerMask's
		/// conversion from int, giving a mask with layers 0 and 3 again.
		/// </summary>
		public override object ReadJson(Type type, Dictionary<string, object> values)
		{
			// A dictionary without "value" throws KeyNotFoundException, and a number stored as any
			// type other than int fails the unbox. The dictionary handed in must therefore hold a
			// boxed int under "value", as WriteJson produces.
			return (LayerMask)((int)values["value"]);
		}

		public override bool __BB_OBFUSCATOR_22(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override object __BB_OBFUSCATOR_127(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values["gardien"]);
		}

		public override object __BB_OBFUSCATOR_90(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values["LG enought harcelement > pas besoin d'un groupe de défenseurs de tours qui se détacherait"]);
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_79(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("inventory", ((LayerMask)value).value);
			return dictionary;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_25(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("{0:00}", ((LayerMask)value).value);
			return dictionary;
		}

		public override object __BB_OBFUSCATOR_9(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values["_Distortion"]);
		}

		public override bool __BB_OBFUSCATOR_54(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_33(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add(" ", ((LayerMask)value).value);
			return dictionary;
		}

		public override bool __BB_OBFUSCATOR_122(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override bool __BB_OBFUSCATOR_118(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_105(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("0000,0000", ((LayerMask)value).value);
			return dictionary;
		}

		/// <summary>
		/// A key containing slashes is still one plain dictionary key; no splitting or path lookup
		/// happens.
		/// </summary>
		public override object __BB_OBFUSCATOR_96(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values["2DxFX/Standard/PixelDie"]);
		}

		public override object __BB_OBFUSCATOR_52(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values["blocInconscient"]);
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_59(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("obj_Kadic", ((LayerMask)value).value);
			return dictionary;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_75(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("graphicsSelected", ((LayerMask)value).value);
			return dictionary;
		}

		public override bool __BB_OBFUSCATOR_103(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override object __BB_OBFUSCATOR_23(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values[" "]);
		}

		/// <summary>
		/// Empty constructor: with no fields to set up, a single instance can serve any number of
		/// conversions.
		/// </summary>
		public LayerMaskConverter()
		{
		}

		public override object __BB_OBFUSCATOR_55(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values["\n"]);
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_11(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("obj_ElevatorPos0", ((LayerMask)value).value);
			return dictionary;
		}

		public override bool __BB_OBFUSCATOR_3(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_35(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("aelita", ((LayerMask)value).value);
			return dictionary;
		}

		public override bool __BB_OBFUSCATOR_78(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override bool __BB_OBFUSCATOR_13(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_85(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("TryOpenDCdoor_delayed", ((LayerMask)value).value);
			return dictionary;
		}

		public override bool __BB_OBFUSCATOR_91(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override object __BB_OBFUSCATOR_86(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values["_TintColor"]);
		}

		public override object __BB_OBFUSCATOR_63(Type type, Dictionary<string, object> values)
		{
			// The trailing space in this key is part of the lookup, so an entry stored without it
			// is not found.
			return (LayerMask)((int)values["endTeleport to "]);
		}

		public override bool __BB_OBFUSCATOR_37(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override bool __BB_OBFUSCATOR_110(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override bool __BB_OBFUSCATOR_60(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override bool __BB_OBFUSCATOR_64(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override object __BB_OBFUSCATOR_31(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values[" "]);
		}

		public override bool __BB_OBFUSCATOR_36(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_84(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("marabounta", ((LayerMask)value).value);
			return dictionary;
		}

		public override object __BB_OBFUSCATOR_93(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values["audio"]);
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_109(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("meduse", ((LayerMask)value).value);
			return dictionary;
		}

		public override bool __BB_OBFUSCATOR_126(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override bool __BB_OBFUSCATOR_30(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override bool __BB_OBFUSCATOR_112(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override bool __BB_OBFUSCATOR_40(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override bool __BB_OBFUSCATOR_51(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_28(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("Testing, the group has toggled [", ((LayerMask)value).value);
			return dictionary;
		}

		public override object __BB_OBFUSCATOR_69(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values[": "]);
		}

		public override object __BB_OBFUSCATOR_26(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values["00"]);
		}

		public override object __BB_OBFUSCATOR_73(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values["transfimpo"]);
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_27(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("megatank", ((LayerMask)value).value);
			return dictionary;
		}

		public override bool __BB_OBFUSCATOR_77(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override bool __BB_OBFUSCATOR_121(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override bool __BB_OBFUSCATOR_43(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		/// <summary>
		/// Succeeds only when the dictionary holds a boxed int under this exact key, whether put
		/// there by a writer with the same key or by other code.
		/// </summary>
		public override object __BB_OBFUSCATOR_7(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values["elevator2D_internalDoorClose"]);
		}

		public override bool __BB_OBFUSCATOR_8(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_12(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("_TrashTex", ((LayerMask)value).value);
			return dictionary;
		}

		public override bool __BB_OBFUSCATOR_49(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override bool __BB_OBFUSCATOR_98(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override object __BB_OBFUSCATOR_125(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values["ReadmeScene"]);
		}

		public override bool __BB_OBFUSCATOR_108(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override object __BB_OBFUSCATOR_72(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values["_MainTex2"]);
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_0(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("xanaCanAttack", ((LayerMask)value).value);
			return dictionary;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_107(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("MenuScene", ((LayerMask)value).value);
			return dictionary;
		}

		public override Dictionary<string, object> __BB_OBFUSCATOR_53(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("coreContainsMonsters", ((LayerMask)value).value);
			return dictionary;
		}

		public override bool __BB_OBFUSCATOR_129(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		/// <summary>
		/// Gate for WriteJson and ReadJson, whose casts assume a LayerMask. LayerMask is the only
		/// type this returns true for.
		/// </summary>
		public override bool CanConvert(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override bool __BB_OBFUSCATOR_2(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override object __BB_OBFUSCATOR_92(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values["statsenergy"]);
		}

		public override object __BB_OBFUSCATOR_76(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values["<cv>"]);
		}

		public override bool __BB_OBFUSCATOR_130(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		/// <summary>
		/// Like every writer here, returns a dictionary with exactly one entry.
		/// </summary>
		public override Dictionary<string, object> __BB_OBFUSCATOR_133(Type type, object value)
		{
			Dictionary<string, object> dictionary = new Dictionary<string, object>();
			dictionary.Add("Sprite/SpriteColorShiftRadial", ((LayerMask)value).value);
			return dictionary;
		}

		public override object __BB_OBFUSCATOR_5(Type type, Dictionary<string, object> values)
		{
			return (LayerMask)((int)values["obj_scannersortie"]);
		}

		public override bool __BB_OBFUSCATOR_45(Type type)
		{
			return object.Equals(type, typeof(LayerMask));
		}

		public override object __BB_OBFUSCATOR_132(Type type, Dictionary<string, object> values)
		{
			// Like the other readers, ignores its type argument and needs a boxed int stored under
			// its key.
			return (LayerMask)((int)values["=> tickX"]);
		}
	}
}
