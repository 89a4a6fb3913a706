// Stand-in for the game's interstitial ads (DYLInterstitials, a full-screen ad shown between screens): no ad network is reached; it logs what it is asked to show.
using UnityEngine;

namespace Libs
{
	public class DYLInterstitials
	{
		private static DYLInterstitials _instance;

		public static DYLInterstitials Instance
		{
			get { return _instance ?? (_instance = new DYLInterstitials()); }
		}

		public void Show(float delay)
		{
			Debug.Log("DYLInterstitials.Show after " + delay + " s (no ad shown)");
		}
	}
}
