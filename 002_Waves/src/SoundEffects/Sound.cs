using UnityEngine;

namespace SoundEffects
{
	/// <summary>
	/// A named sound on a blank clip (nothing is heard): it plays, loops, pauses and stops as asked.
	/// </summary>
	public class Sound : MonoBehaviourAG, ISound
	{
		public enum Tag
		{
			None,
			Ambient,
			BackgroundMusic
		}

		private AudioSource _source;

		public string id { get; private set; }

		public Tag soundTag { get; private set; }

		public float volume
		{
			get { return _source.volume; }
			set { _source.volume = value; }
		}

		public bool isPlaying
		{
			get { return _source.isPlaying; }
			set
			{
				if (value)
					Play();
				else
					Stop();
			}
		}

		public static Sound Create(string _id, Tag _tag, Transform _parent)
		{
			var go = new GameObject(_id);
			go.transform.parent = _parent;
			var sound = go.AddComponent<Sound>();
			sound.id = _id;
			sound.soundTag = _tag;
			sound._source = go.AddComponent<AudioSource>();
			sound._source.playOnAwake = false;
			sound._source.clip = new AudioClip { name = _id };
			return sound;
		}

		public void Play()
		{
			_source.Play();
		}

		public void Pause()
		{
			_source.Pause();
		}

		public void Stop()
		{
			_source.Stop();
		}

		public void SetLooping(bool _loop)
		{
			_source.loop = _loop;
		}

		/// <summary>
		/// The sound starts when the game runs again, that is when the player starts the level.
		/// </summary>
		public void SetPlayOnGameStart()
		{
			GameController.OnGameUnPaused += PlayOnGameStart;
		}

		private void PlayOnGameStart()
		{
			GameController.OnGameUnPaused -= PlayOnGameStart;
			Play();
		}

		protected override void OnDestroy()
		{
			GameController.OnGameUnPaused -= PlayOnGameStart;
			base.OnDestroy();
		}
	}
}
