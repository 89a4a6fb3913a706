/*
 * Plays the train animation and sound each time the timer's delay elapses, then picks a new delay
 * between 2 and 50.
 */
using UnityEngine;
using SoundEffects;

namespace Levels.Level2
{
	public class Train : MonoBehaviour 
	{
		public Animation animation;
		
		private float _randTime = 2.0f; 
		private Timer _randomAnimationTimer = new Timer();
		
		protected SoundManager sound { get { return SoundManager.GetInstance(); } }
		
		private void Update()
		{
			_randomAnimationTimer.Delay(_randTime, delegate
			{ 
				animation.Play();
				
				sound.Play("SND_Level_2_Train");
				
				_randTime = Random.Range(2.0f,50.0f);
			});
		}
	}
}
