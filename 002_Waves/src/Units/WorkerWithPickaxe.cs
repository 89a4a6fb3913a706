/*
 * Worker variant that loads its pickaxe ambient sound as non-looping and replays it on each
 * animation event, while ignoring animation changes.
 */
using UnityEngine;
namespace Units
{
		public class WorkerWithPickaxe : Worker
		{
				//Start
				protected override void Awake ()
				{
						ambientSoundID = "SND_Pickaxe_Ambient";
						base.Awake ();
				}

				protected override void OnAnimationChanged (string _animName)
				{
				}

				protected override void OnAnimationEvent (string eventType)
				{
						if (ambientSound != null) {
								ambientSound.Play ();
						}
				}

				protected override void LoadAmbientSound ()
				{
						if (ambientSoundID != null) {
								ambientSound = sound.Load (ambientSoundID, SoundEffects.Sound.Tag.Ambient);
								if (ambientSound != null) {
										// Turning looping off makes each animation event play the
										// sound once.
										ambientSound.SetLooping (false);
								}
						}
				}
		}
}
