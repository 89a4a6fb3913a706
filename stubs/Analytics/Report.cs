// Stand-in for Playscape's analytics reporter (Playscape.Analytics.Report): logs each report and keeps the last ones in reports; nothing is sent.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

namespace Playscape.Analytics
{
	public class Report
	{
		public enum WalletOperation
		{
			Credit,
			Earned,
			Spent
		}

		public enum WalletResult
		{
			Succeeded,
			Failed
		}

		public enum ReportResult
		{
			Succeeded,
			Failed
		}

		private const int kept = 100;

		private static Report _instance;

		// The last reports, oldest first, as they were logged.
		public readonly List<string> reports = new List<string>();

		public static Report Instance
		{
			get { return _instance ?? (_instance = new Report()); }
		}

		public void ReportEvent(string eventName)
		{
			Add("Event " + eventName);
		}

		public void ReportLevelStarted(string levelName, Dictionary<string, double> additionalParams)
		{
			Add("LevelStarted " + levelName + Describe(additionalParams));
		}

		public void ReportLevelCompleted(string levelName, Dictionary<string, double> additionalParams)
		{
			Add("LevelCompleted " + levelName + Describe(additionalParams));
		}

		public void ReportLevelFailed(string levelName, Dictionary<string, double> additionalParams)
		{
			Add("LevelFailed " + levelName + Describe(additionalParams));
		}

		public void ReportWalletOperation(WalletOperation walletOP, string trigger, string occurrence, double amount, string currency, string nameContext,
			string eventId = "", string campaign = "", string userWallet = "", WalletResult result = WalletResult.Succeeded, string json = "")
		{
			Add("WalletOperation " + walletOP + " " + amount.ToString(CultureInfo.InvariantCulture) + " " + currency + " trigger=" + trigger + " occurrence=" + occurrence
				+ " context=" + nameContext + " eventId=" + eventId + " campaign=" + campaign + " wallet=" + userWallet + " result=" + result + " json=" + json);
		}

		private static string Describe(Dictionary<string, double> values)
		{
			if (values == null || values.Count == 0)
				return "";
			return " {" + string.Join(", ", values.Select(p => p.Key + "=" + p.Value.ToString(CultureInfo.InvariantCulture))) + "}";
		}

		private void Add(string report)
		{
			Debug.Log("Playscape: " + report);
			reports.Add(report);
			if (reports.Count > kept)
				reports.RemoveAt(0);
		}
	}
}
