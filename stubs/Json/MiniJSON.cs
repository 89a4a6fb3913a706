// Stand-in for MiniJSON (MiniJSON.Json): JSON text to and from plain values (Dictionary<string, object>, List<object>, string, long, double, bool, null), through Newtonsoft.Json.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MiniJSON
{
	public static class Json
	{
		// The value that the text holds, or null when the text is not JSON.
		public static object Deserialize(string json)
		{
			if (json == null)
				return null;
			try
			{
				return ToPlain(Parse(json));
			}
			catch (JsonException)
			{
				return null;
			}
		}

		public static string Serialize(object obj)
		{
			return JsonConvert.SerializeObject(obj);
		}

		// Reads one JSON value; strings stay strings (no dates are guessed).
		internal static JToken Parse(string json)
		{
			using (var reader = new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None })
			{
				var token = JToken.ReadFrom(reader);
				while (reader.Read())
					if (reader.TokenType != JsonToken.Comment)
						throw new JsonReaderException("Unexpected text after the JSON value: " + reader.TokenType);
				return token;
			}
		}

		internal static object ToPlain(JToken token)
		{
			switch (token.Type)
			{
				case JTokenType.Object:
					return ((JObject)token).Properties().ToDictionary(p => p.Name, p => ToPlain(p.Value));
				case JTokenType.Array:
					return token.Select(ToPlain).ToList();
				case JTokenType.Integer:
					return token.Value<long>();
				case JTokenType.Float:
					return token.Value<double>();
				case JTokenType.Boolean:
					return token.Value<bool>();
				case JTokenType.Null:
				case JTokenType.Undefined:
					return null;
				default:
					return token.ToString();
			}
		}
	}
}
