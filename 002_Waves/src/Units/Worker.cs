using UnityEngine;
using SoundEffects;

namespace Units
{
	/// <summary>
	/// A worker on the level: plays its animation, with its ambient sound looped and started again when the animation
	/// changes. Subclasses name the sound in Awake, before base.Awake loads it.
	/// </summary>
	public class Worker : MonoBehaviourAG
	{
		protected SoundManager sound { get { return SoundManager.GetInstance(); } }
		protected Sound ambientSound { get; set; }
		protected string ambientSoundID { get; set; }

		private tk2dSpriteAnimator _animator;

		protected virtual void Awake()
		{
			LoadAmbientSound();
			_animator = GetComponent<tk2dSpriteAnimator>();
			if (_animator != null)
				_animator.AnimationEventTriggered += (_caller, _clip, _index) => OnAnimationEvent(_clip.frames[_index].eventInfo);
		}

		protected virtual void Start()
		{
			if (_animator != null)
				_animator.Play();
			OnAnimationChanged(_animator != null && _animator.CurrentClip != null ? _animator.CurrentClip.name : null);
		}

		protected virtual void LoadAmbientSound()
		{
			if (ambientSoundID != null)
			{
				ambientSound = sound.Load(ambientSoundID, Sound.Tag.Ambient);
				if (ambientSound != null)
					ambientSound.SetLooping(true);
			}
		}

		protected virtual void OnAnimationChanged(string _animName)
		{
			if (ambientSound != null)
				ambientSound.Play();
		}

		protected virtual void OnAnimationEvent(string eventType)
		{
		}
	}
}
