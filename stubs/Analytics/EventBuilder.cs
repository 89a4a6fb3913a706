// Stand-in for DeltaDNA's EventBuilder (DeltaDNA): the parameters of an analytics event, added fluently and kept by name.
using System.Collections.Generic;
using System.Linq;

namespace DeltaDNA
{
	public class EventBuilder
	{
		public readonly Dictionary<string, object> parameters = new Dictionary<string, object>();

		public EventBuilder AddParam(string key, object value)
		{
			parameters[key] = value;
			return this;
		}

		public override string ToString()
		{
			return "{" + string.Join(", ", parameters.Select(p => p.Key + "=" + p.Value)) + "}";
		}
	}
}
