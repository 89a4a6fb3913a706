// Stand-in for the JSONObject library (as the game imports it, Libs.JSONObject): a JSON value read, changed and written through Newtonsoft.Json.
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using UnityEngine;

namespace Libs
{
	public class JSONObject
	{
		public enum Type
		{
			NULL,
			STRING,
			NUMBER,
			OBJECT,
			ARRAY,
			BOOL
		}

		private JToken _token;

		public JSONObject(Type type)
		{
			switch (type)
			{
				case Type.OBJECT: _token = new JObject(); break;
				case Type.ARRAY: _token = new JArray(); break;
				case Type.STRING: _token = new JValue(""); break;
				case Type.NUMBER: _token = new JValue(0); break;
				case Type.BOOL: _token = new JValue(false); break;
				default: _token = JValue.CreateNull(); break;
			}
		}

		// Parses the text; text that is not JSON gives a NULL object, with an error logged.
		public JSONObject(string json)
		{
			try
			{
				_token = MiniJSON.Json.Parse(json ?? "");
			}
			catch (JsonException e)
			{
				Debug.LogError("JSONObject: cannot parse \"" + json + "\": " + e.Message);
				_token = JValue.CreateNull();
			}
		}

		private JSONObject(JToken token)
		{
			_token = token;
		}

		public Type type
		{
			get
			{
				switch (_token.Type)
				{
					case JTokenType.Object: return Type.OBJECT;
					case JTokenType.Array: return Type.ARRAY;
					case JTokenType.String: return Type.STRING;
					case JTokenType.Integer:
					case JTokenType.Float: return Type.NUMBER;
					case JTokenType.Boolean: return Type.BOOL;
					default: return Type.NULL;
				}
			}
		}

		// The text of a string value; null for any other value.
		public string str
		{
			get { return _token.Type == JTokenType.String ? (string)_token : null; }
		}

		public void AddField(string name, int value)
		{
			Set(name, new JValue(value));
		}

		public void SetField(string name, int value)
		{
			Set(name, new JValue(value));
		}

		public void SetField(string name, string value)
		{
			Set(name, new JValue(value));
		}

		// The field's value (changes to it change this object), or null when there is no such field.
		public JSONObject GetField(string name)
		{
			var obj = _token as JObject;
			JToken value;
			return obj != null && obj.TryGetValue(name, out value) ? new JSONObject(value) : null;
		}

		// The field's number as a whole number; 0 when there is no such number.
		public int GetFieldi(string name)
		{
			var obj = _token as JObject;
			JToken value;
			if (obj == null || !obj.TryGetValue(name, out value) || (value.Type != JTokenType.Integer && value.Type != JTokenType.Float))
				return 0;
			return (int)value.Value<double>();
		}

		// The object's string, number and bool fields as text; null when this is not an object.
		public Dictionary<string, string> ToDictionary()
		{
			var obj = _token as JObject;
			if (obj == null)
				return null;
			var result = new Dictionary<string, string>();
			foreach (var property in obj.Properties())
			{
				var value = property.Value as JValue;
				if (value == null || value.Value == null)
				{
					Debug.LogWarning("JSONObject.ToDictionary: field \"" + property.Name + "\" is not a string, number or bool and is left out");
					continue;
				}
				result[property.Name] = value.Type == JTokenType.String ? (string)value : ((System.IConvertible)value.Value).ToString(CultureInfo.InvariantCulture);
			}
			return result;
		}

		// The object as plain values (nested objects as dictionaries, arrays as lists); null when this is not an object.
		public Dictionary<string, object> ToObjectDictionary()
		{
			return MiniJSON.Json.ToPlain(_token) as Dictionary<string, object>;
		}

		public override string ToString()
		{
			return _token.ToString(Formatting.None);
		}

		// A field set on a NULL value makes it an object first.
		private void Set(string name, JToken value)
		{
			if (_token.Type == JTokenType.Null)
				Replace(new JObject());
			var obj = _token as JObject;
			if (obj == null)
			{
				Debug.LogError("JSONObject: cannot set field \"" + name + "\" on a " + type + " value");
				return;
			}
			obj[name] = value;
		}

		// Puts token where the current value is, also inside its parent.
		private void Replace(JToken token)
		{
			if (_token.Parent != null)
				_token.Replace(token);
			_token = token;
		}
	}
}
