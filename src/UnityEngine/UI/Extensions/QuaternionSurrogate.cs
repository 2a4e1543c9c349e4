/*
 * Serializes a Unity Quaternion as four floats keyed "x", "y", "z", "w": GetObjectData writes them
 * and SetObjectData reads them back under the same keys.
 */
using System.Runtime.Serialization;
using UnityEngine;

namespace UnityEngine.UI.Extensions
{
    public sealed class QuaternionSurrogate : ISerializationSurrogate
    {
        // Method called to deserialize a Quaternion object
        public object SetObjectData(object obj, SerializationInfo info, StreamingContext context,

                                    ISurrogateSelector selector)
        {

            // The cast unboxes a copy of the struct, so the edits below don't change obj itself.
            Quaternion quater = (Quaternion)obj;

            quater.x = (float)info.GetValue("x", typeof(float));

            quater.y = (float)info.GetValue("y", typeof(float));
            quater.z = (float)info.GetValue("z", typeof(float));
            quater.w = (float)info.GetValue("w", typeof(float));
            // Returning the reboxed copy is how the restored value reaches the caller.
            obj = quater;
            return obj;
        }

        public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
        {

            Quaternion quater = (Quaternion)obj;
            info.AddValue("x", quater.x);
            info.AddValue("y", quater.y);
            info.AddValue("z", quater.z);
            info.AddValue("w", quater.w);
        }
    }
}
