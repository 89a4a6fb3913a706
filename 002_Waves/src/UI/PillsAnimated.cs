using System;
using UnityEngine;

namespace UI
{
	/// <summary>
	/// Controller for pills images, positioning, animating and positioning them on top of each other
	/// </summary>
	public class PillsAnimated : PillsControllerBase<Pill>
	{
		#region Methods
		/// <summary>
		/// Animate the actual score of the player with pills
		/// </summary>
		/// <param name="_score">Animate to this score</param>
		public void SetScoreAnimated(int _score)
		{
			//Prevent errors
			if (_score < 0)
			{
				Debug.Log("Error, invalid score " + _score);
				return;
			}
			if (_score >= pills.Count)
			{
				// Scores above the pill count are clamped to it, so only the first pills.Count
				// pills can light up.
				_score = pills.Count;
			}
			
			//Reset pills
			SetScore(0);
			
			//Animate pills
			if (_score == 1)
			{
				pills[0].Show();
			}
			else if (_score == 2)
			{
				// Each next pill is shown from the previous pill's callback, so they light up one
				// after another.
				pills[0].Show(()=>
				{
					pills[1].Show();
				});
			}
			else if (_score == 3)
			{
				pills[0].Show(()=>
				{
					pills[1].Show(()=>
					{
						pills[2].Show();
					});
				});
			}
		}
		#endregion
	}
}
