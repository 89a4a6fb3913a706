// Stand-in for the GaldaLin analytics dispatcher (GaldaLin.Analytics.AGAnalytics, GaldaLin.Analytics.Implementation.AnalyticsEvent): logs each pushed event and keeps the last ones; nothing is sent.
using System.Collections.Generic;
using GaldaLin.Analytics.Implementation;
using UnityEngine;

namespace GaldaLin.Analytics.Implementation
{
	public class AnalyticsEvent
	{
		public readonly string name;
		public readonly object parameters;

		public AnalyticsEvent(string name, object parameters)
		{
			this.name = name;
			this.parameters = parameters;
		}

		public override string ToString()
		{
			return parameters == null ? name : name + " " + parameters;
		}
	}
}

namespace GaldaLin.Analytics
{
	// A settings asset as the game loads it (AutoSerializedAsset<AGAnalytics>.Instance) or through Instance; every one of them sends to the same place.
	public class AGAnalytics : ScriptableObject
	{
		private const int kept = 100;

		private static AGAnalytics _instance;

		// The last pushed events, oldest first, from every AGAnalytics.
		public static readonly List<AnalyticsEvent> pushedEvents = new List<AnalyticsEvent>();

		public static AGAnalytics Instance
		{
			get
			{
				if (_instance == null)
					_instance = CreateInstance<AGAnalytics>();
				return _instance;
			}
		}

		public void PushEvent(AnalyticsEvent analyticsEvent)
		{
			Debug.Log("AGAnalytics: " + analyticsEvent);
			pushedEvents.Add(analyticsEvent);
			if (pushedEvents.Count > kept)
				pushedEvents.RemoveAt(0);
		}
	}
}
