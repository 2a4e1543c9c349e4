using System;
using UnityEngine;

/// <summary>
/// JsonUtility fills only serializable types through their public fields, so removing this
/// attribute or making a field private stops the class or that field from being filled.
/// </summary>
[Serializable]
public class JsonObject
{
	/// <summary>
	/// Each field is filled from the JSON key with exactly the same name; a key missing from the
	/// input leaves its field null.
	/// </summary>
	public string id;
	public string numVersion;
	public string newsType;
	public string urlEN;
	/// <summary>
	/// Keys in the JSON that match none of these five names are ignored instead of causing an
	/// error.
	/// </summary>
	public string urlFR;

	/// <summary>
	/// Example: {"id":"7","newsType":"patch"} yields id "7", newsType "patch", and numVersion,
	/// urlEN and urlFR null. Malformed JSON makes JsonUtility throw an ArgumentException, which
	/// this method does not catch.
	/// </summary>
	public static JsonObject CreateFromJSON(string jsonString)
	{
		// The top level of jsonString must be a JSON object; JsonUtility does not parse a
		// top-level array into this type.
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	/// <summary>
	/// Identical body to CreateFromJSON; callers may use either and get equal results.
	/// </summary>
	public static JsonObject __BB_OBFUSCATOR_0(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_1(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_2(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_4(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_5(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_6(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_7(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_10(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_14(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_17(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_18(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_19(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_20(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_23(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_24(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_25(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_26(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_28(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_30(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_31(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_32(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_33(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_37(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_38(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_39(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_40(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_42(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_44(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_47(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_49(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_51(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_53(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_54(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_58(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_59(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_60(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	public static JsonObject __BB_OBFUSCATOR_63(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
	/// <summary>
	/// Same as CreateFromJSON; none of these methods checks the fields, so a caller that needs
	/// urlEN or urlFR must test for null itself.
	/// </summary>
	public static JsonObject __BB_OBFUSCATOR_65(string jsonString)
	{
		return JsonUtility.FromJson<JsonObject>(jsonString);
	}
}
