// Stand-in for JsonFx's JsonConverter as bundled with A* Pathfinding Project (Pathfinding.Serialization.JsonFx):
// the base of the converters in src/Pathfinding/Serialization.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Pathfinding.Serialization.JsonFx {
	/// <summary>
	/// Converts values of the types it accepts to a dictionary of plain values and back.
	/// </summary>
	public abstract class JsonConverter {
		/// <summary>True if this converter handles \a type.</summary>
		public abstract bool CanConvert (Type type);

		/// <summary>The values to write for \a value.</summary>
		public abstract Dictionary<string, object> WriteJson (Type type, object value);

		/// <summary>A value of \a type rebuilt from \a values.</summary>
		public abstract object ReadJson (Type type, Dictionary<string, object> values);

		/// <summary>A number read back from JSON (a float, double, int, long or numeric string) as a float.</summary>
		public float CastFloat (object o) {
			if (o == null) return 0f;
			return Convert.ToSingle(o, CultureInfo.InvariantCulture);
		}

		// Hooks that the converters override.
		public virtual bool __BB_OBFUSCATOR_0 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_1 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_2 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_3 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_5 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_8 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_9 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_12 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_13 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_15 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_16 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_17 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_19 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_20 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_21 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_22 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_24 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_25 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_28 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_29 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_30 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_31 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_32 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_35 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_36 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_37 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_38 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_39 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_40 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_41 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_43 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_44 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_45 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_46 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_47 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_49 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_51 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_52 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_54 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_55 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_58 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_60 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_61 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_62 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_63 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_64 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_65 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_67 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_68 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_69 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_72 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_73 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_74 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_75 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_76 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_77 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_78 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_82 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_84 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_87 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_88 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_89 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_90 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_91 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_94 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_96 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_97 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_98 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_99 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_100 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_101 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_102 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_103 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_106 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_107 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_108 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_110 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_111 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_112 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_113 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_117 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_118 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_119 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_121 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_122 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_126 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_129 (Type type) { return false; }
		public virtual bool __BB_OBFUSCATOR_130 (Type type) { return false; }
		public virtual object __BB_OBFUSCATOR_0 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_1 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_2 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_3 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_5 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_6 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_7 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_8 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_9 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_10 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_11 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_13 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_14 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_15 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_16 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_18 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_21 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_22 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_23 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_24 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_26 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_27 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_28 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_29 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_31 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_33 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_34 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_36 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_38 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_41 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_42 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_43 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_45 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_46 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_47 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_48 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_50 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_51 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_52 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_55 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_57 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_58 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_59 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_60 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_63 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_64 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_68 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_69 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_70 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_71 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_72 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_73 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_76 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_77 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_78 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_79 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_80 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_81 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_84 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_85 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_86 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_87 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_90 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_91 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_92 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_93 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_94 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_95 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_96 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_98 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_100 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_101 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_103 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_106 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_117 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_118 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_120 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_122 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_124 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_125 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_127 (Type type, Dictionary<string, object> values) { return null; }
		public virtual object __BB_OBFUSCATOR_132 (Type type, Dictionary<string, object> values) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_0 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_1 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_2 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_3 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_4 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_5 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_7 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_8 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_11 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_12 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_14 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_15 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_18 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_19 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_20 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_21 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_23 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_25 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_26 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_27 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_28 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_29 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_31 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_32 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_33 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_34 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_35 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_36 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_37 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_38 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_39 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_40 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_41 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_46 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_48 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_49 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_50 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_51 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_53 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_54 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_55 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_56 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_57 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_59 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_60 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_63 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_64 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_65 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_66 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_67 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_69 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_70 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_74 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_75 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_76 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_78 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_79 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_81 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_82 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_83 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_84 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_85 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_86 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_89 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_93 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_94 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_95 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_97 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_98 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_105 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_107 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_108 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_109 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_115 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_119 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_123 (Type type, object value) { return null; }
		public virtual Dictionary<string, object> __BB_OBFUSCATOR_133 (Type type, object value) { return null; }
	}
}
