// Stand-in for UnityEngine.JsonUtility: reads JSON (System.Text.Json) into the serialized fields of a plain class or struct.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;

namespace UnityEngine
{
    public static class JsonUtility
    {
        /// <summary>
        /// Creates a T without running its constructor, so fields that the JSON lacks keep default values,
        /// then fills each serialized field (public, or [SerializeField]; not [NonSerialized]) named in the JSON.
        /// A value of the wrong kind for its field (a number for a string...) leaves the field as it is.
        /// Malformed JSON, or JSON that is not an object, throws an ArgumentException.
        /// </summary>
        public static T FromJson<T>(string json)
        {
            JsonDocument document;
            try
            {
                document = JsonDocument.Parse(json ?? string.Empty);
            }
            catch (JsonException e)
            {
                throw new ArgumentException("JSON parse error: " + e.Message, e);
            }
            using (document)
            {
                if (document.RootElement.ValueKind != JsonValueKind.Object)
                {
                    throw new ArgumentException("JSON must represent an object type.");
                }
                return (T)ReadObject(document.RootElement, typeof(T));
            }
        }

        private static object ReadObject(JsonElement element, Type type)
        {
            // This stub also creates MonoBehaviour and ScriptableObject types, while Unity's
            // FromJson throws an ArgumentException for them.
            object result = RuntimeHelpers.GetUninitializedObject(type);
            foreach (JsonProperty property in element.EnumerateObject())
            {
                FieldInfo field = type.GetField(property.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (field == null || field.IsInitOnly || field.IsDefined(typeof(NonSerializedAttribute), false)
                    || (!field.IsPublic && !field.IsDefined(typeof(SerializeField), true)))
                {
                    continue;
                }
                object value;
                if (TryRead(property.Value, field.FieldType, out value))
                {
                    field.SetValue(result, value);
                }
            }
            return result;
        }

        private static bool TryRead(JsonElement element, Type type, out object value)
        {
            value = null;
            switch (element.ValueKind)
            {
                case JsonValueKind.String:
                    if (type == typeof(string))
                    {
                        value = element.GetString();
                        return true;
                    }
                    return false;
                case JsonValueKind.True:
                case JsonValueKind.False:
                    if (type == typeof(bool))
                    {
                        value = element.GetBoolean();
                        return true;
                    }
                    return false;
                case JsonValueKind.Number:
                    Type numberType = type.IsEnum ? Enum.GetUnderlyingType(type) : type;
                    if (!numberType.IsPrimitive || numberType == typeof(bool) || numberType == typeof(char))
                    {
                        return false;
                    }
                    try
                    {
                        object number = numberType == typeof(float) || numberType == typeof(double)
                            ? (object)element.GetDouble()
                            : element.GetInt64();
                        value = Convert.ChangeType(number, numberType);
                        if (type.IsEnum)
                        {
                            value = Enum.ToObject(type, value);
                        }
                        return true;
                    }
                    catch (Exception)
                    {
                        return false;
                    }
                case JsonValueKind.Array:
                    Type itemType = type.IsArray ? type.GetElementType()
                        : type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>) ? type.GetGenericArguments()[0]
                        : null;
                    if (itemType == null)
                    {
                        return false;
                    }
                    IList items = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
                    foreach (JsonElement item in element.EnumerateArray())
                    {
                        object itemValue;
                        items.Add(TryRead(item, itemType, out itemValue) ? itemValue : DefaultOf(itemType));
                    }
                    if (type.IsArray)
                    {
                        Array array = Array.CreateInstance(itemType, items.Count);
                        items.CopyTo(array, 0);
                        value = array;
                    }
                    else
                    {
                        value = items;
                    }
                    return true;
                case JsonValueKind.Object:
                    // A nested class is read here even without [Serializable], while Unity's
                    // serializer skips fields of such a class.
                    if (type.IsPrimitive || type == typeof(string) || type.IsEnum || type.IsArray || type.IsAbstract)
                    {
                        return false;
                    }
                    value = ReadObject(element, type);
                    return true;
                default:
                    return false;
            }
        }

        private static object DefaultOf(Type type)
        {
            return type.IsValueType ? Activator.CreateInstance(type) : null;
        }
    }
}
