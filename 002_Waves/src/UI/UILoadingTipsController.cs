using System;
using System.Collections.Generic;
using Object = UnityEngine.Object;
using UnityEngine;

namespace UI
{
	/// <summary>
	/// Holds the inclusive level range a hint applies to and the hint's ID.
	/// </summary>
	public class LoadingTipContainer 
	{
		public LoadingTipContainer(int _startingLevel, int _endingLevel, string _tipID)
		{
			startingLevel = _startingLevel;
			endingLevel = _endingLevel;
			ID = _tipID;
		}

		public int startingLevel{ get; private set;}
		public int endingLevel{ get; private set;}
		public string ID{ get; private set;}
	}

	public class UILoadingTipsController : Singleton<UILoadingTipsController> 
	{
		#region Properties
		protected List<LoadingTipContainer> loadingTips = new List<LoadingTipContainer>();
		#endregion

		#region Methods
		public LoadingTipContainer AddTip(LoadingTipContainer _tip)
		{
			if(_tip == null)
				return null;

			// Duplicates are kept, so a hint added twice is twice as likely to be picked.
			loadingTips.Add(_tip);
			return _tip;
		}

		/// <summary>
		/// Return a random tip that fits the given level
		/// </summary>
		/// <returns>Random tip</returns>
		public LoadingTipContainer GetRandomTipForLevel(int _levelID)
		{
			//Find the tips that fit for this levelID
			List<LoadingTipContainer> levelTip = loadingTips.FindAll((LoadingTipContainer _tip)=>{ return (_levelID >= _tip.startingLevel && _levelID <= _tip.endingLevel); });

			//if we have no tips, return nothing
			if(levelTip == null || levelTip.Count < 1)
				return null;
			else
				return levelTip[UnityEngine.Random.Range(0, levelTip.Count)];
		}
		#endregion
	}
}
