/*
 * Reveals a hidden path once. The game is paused, the dark overlay fades in, and after a 2 second
 * delay the path animation plays. When the animation finishes, the game resumes and the overlays
 * fade out and are disabled. SetLaunchingWave separately records the next wave's ID as a static
 * value.
 */
using UnityEngine;
using Independent;
using SoundEffects;

namespace Levels.Level6
{
	public class PathUnhide : MonoSingleton<PathUnhide>
	{
		public bool pathShown { get; set; }
		public tk2dSprite pathOverlay;
		public GameObject darkOvelay;
		public tk2dSpriteAnimator pathAnimation;
		private tk2dBaseSprite[] _cachedDarkOvelays;

		public static int launchingWaveID { get; private set; }
		
		protected SoundManager sound { get { return SoundManager.GetInstance(); } }
		
		private void Awake()
		{
			// Without the animation or the overlay, setup is skipped and the overlay cache stays
			// null.
			if(pathAnimation == null || darkOvelay == null) return;
			
			Assert.IsAssigned(pathAnimation);
			Assert.IsAssigned(darkOvelay);
			
			_cachedDarkOvelays = darkOvelay.GetComponentsInChildren<tk2dBaseSprite>();
			
			pathAnimation.SetActive(false);
			
			SetOvelayAlpha(0.0f);
			darkOvelay.SetActive(true);
			
			pathOverlay.SetAlpha(0.0f);
			pathOverlay.SetActive(false);
		}

		public void UnhidePath()
		{
			// pathShown is set at the end of this call, before the fade chain runs, so repeated
			// calls during the reveal are ignored.
			if (pathShown) return;
			
			Debug.Log("Unhide path");
			
			GameController.Pause();

			sound.PlayDramaticGameMusic();

			FadeOvelay(EaseType.In, delegate
			{
				Timer.DelayAsyncIndependent(2.0f, delegate
				{
					pathAnimation.SetActive(true);
					pathAnimation.PlayIndependent();
					
					sound.Play("SND_Level_6_NewWayAppeared");
					
					pathAnimation.AnimationCompleted += (_animator, _clip) =>
					{
						// Resumes at HUD.SpeedMultiplier.multiplier, not at the speed that was
						// active before Pause.
						GameController.Play();

						Timer.DelayAsyncIndependent(0.5f, () => 
						{
							FadeOvelay(EaseType.Out, () =>
							{
								pathOverlay.SetActive(false);
								darkOvelay.SetActive(false);
							});
						});
					};
				});
			});
			
			pathShown = true;
		}

		public static void SetLaunchingWave(Waves.WaveData _wave)
		{
			if(_wave == null) return;
			// Stores the ID after the given wave; for example, wave 4 gives 5.
			launchingWaveID = _wave.id + 1;
			Debug.Log("Set launching wave " + launchingWaveID);
		}

		private void FadeOvelay(EaseType _type, System.Action _onFadeEnd)
		{
			if(_type == EaseType.In)
			{
				SetOvelayAlpha(0);
				darkOvelay.SetActive(true);
				pathOverlay.SetActive(true);
			}
			else if(_type == EaseType.Out)
			{
				SetOvelayAlpha(1);
			}

			// A fade In goes from 0 to 1 and a fade Out from 1 to 0 over 0.5. Each step sets the
			// alpha of the dark overlay sprites and the path overlay.
			MonoSingletonPersistent<Ease>.GetInstance().Alpha(_type == EaseType.In ? 0.0f : 1.0f, _type == EaseType.In ? 1.0f : 0.0f, 
			                                                  0.5f, _type, 
			                                                  (_a) =>
			{
				SetOvelayAlpha(_a);
				pathOverlay.SetAlpha(_a);
			}, _onFadeEnd, false);
		}

		private void SetOvelayAlpha(float _a)
		{
			foreach(var overlay in _cachedDarkOvelays)
			{
				if(overlay == null) continue;
				overlay.SetAlpha(_a);
			}
		}

		protected override void OnDestroy ()
		{
			base.OnDestroy ();
			_cachedDarkOvelays = null;
		}
	}
}
