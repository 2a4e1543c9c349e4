/*
 * Converts a Unity Matrix4x4 to a JSON dictionary with a flat 16-element "values" array in the
 * matrix's single-index order, and rebuilds the matrix from that array.
 */
using System.Collections.Generic;
using System;
using Pathfinding.Serialization.JsonFx;
using UnityEngine;

namespace Pathfinding.Serialization {
	public class MatrixConverter : Pathfinding.Serialization.JsonFx.JsonConverter {
		private readonly float[] values = new float[16];

		public MatrixConverter () {
		}

		public override System.Collections.Generic.Dictionary<string, object> WriteJson(System.Type type, object value) {
			Matrix4x4 mat = (Matrix4x4)value;
			for (int i = 0; i < this.values.Length; i++) {
				this.values[i] = mat[i];
			}

			var output = new Dictionary<string, object>();
			output.Add("values", this.values);
			return output;
		}

		public override bool CanConvert (Type type) {
			return object.Equals(type, typeof(Matrix4x4));
		}

		public override object ReadJson (Type objectType, Dictionary<string,object> values) {
			Matrix4x4 result = new Matrix4x4();
			var arr = (Array)values["values"];
			// An array of the wrong length logs an error and returns an all-zero matrix instead of
			// throwing.
			if (arr.Length != 16) {
				UnityEngine.Debug.LogError("Number of elements in matrix was not 16 (got "+ arr.Length + ")");
				return result;
			}

			for (int i = 0; i < 16; i++)
				result[i] = Convert.ToSingle(arr.GetValue(new int[1]{ i }));

			return result;
		}
	}
}
