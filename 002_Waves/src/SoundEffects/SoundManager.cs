using System.Collections.Generic;
using UnityEngine;

namespace SoundEffects
{
	/// <summary>
	/// Loads, plays and stops the game's sounds by name (blank clips: nothing is heard), keeps their volume and the menu
	/// and game music. The sounds of a level go with DestroyNotPersistentSounds; the menu music stays.
	/// </summary>
	public class SoundManager : MonoSingletonPersistent<SoundManager>
	{
		public const string menuMusicID = "SND_Menu_Music";
		public const string gameMusicID = "SND_Game_Music";
		public const string dramaticGameMusicID = "SND_Game_Music_Dramatic";

		private readonly Dictionary<string, Sound> _sounds = new Dictionary<string, Sound>();
		private float _soundVolume = 1f;
		private Sound _menuMusic;
		private Sound _gameMusic;
		private Sound _customGameMusic;

		public float soundVolume
		{
			get { return _soundVolume; }
			set
			{
				_soundVolume = value;
				foreach (var sound in _sounds.Values)
					if (sound != null)
						sound.volume = value;
			}
		}

		public Sound Load(string _id, Sound.Tag _tag = Sound.Tag.None)
		{
			Sound sound;
			if (!_sounds.TryGetValue(_id, out sound) || sound == null)
			{
				sound = _sounds[_id] = Sound.Create(_id, _tag, transform);
				sound.volume = _soundVolume;
			}
			return sound;
		}

		public void Play(string _id, Sound.Tag _tag = Sound.Tag.None)
		{
			Load(_id, _tag).Play();
		}

		public void PlayMenuMusic()
		{
			_menuMusic = Load(menuMusicID, Sound.Tag.BackgroundMusic);
			_menuMusic.SetLooping(true);
			if (!_menuMusic.isPlaying)
				_menuMusic.Play();
		}

		public void StopMenuMusic()
		{
			if (_menuMusic != null)
				_menuMusic.Stop();
		}

		/// <summary>
		/// A level's own music, played instead of the game music; null goes back to the game music.
		/// </summary>
		public void SetCustomGameMusic(Sound _music)
		{
			_customGameMusic = _music;
		}

		public void LoadGameMusic()
		{
			_gameMusic = _customGameMusic != null ? _customGameMusic : Load(gameMusicID, Sound.Tag.BackgroundMusic);
			_gameMusic.SetLooping(true);
		}

		public void PlayGameMusic()
		{
			StopMenuMusic();
			if (_gameMusic == null)
				LoadGameMusic();
			_gameMusic.Play();
		}

		public void PlayDramaticGameMusic()
		{
			if (_gameMusic != null)
				_gameMusic.Stop();
			_gameMusic = Load(dramaticGameMusicID, Sound.Tag.BackgroundMusic);
			_gameMusic.SetLooping(true);
			_gameMusic.Play();
		}

		public void DestroyGameMusic()
		{
			if (_gameMusic != null)
				_gameMusic.Destroy();
			_gameMusic = _customGameMusic = null;
		}

		public void DestroyNotPersistentSounds()
		{
			foreach (var pair in new List<KeyValuePair<string, Sound>>(_sounds))
			{
				if (pair.Value == _menuMusic)
					continue;
				if (pair.Value != null)
					pair.Value.Destroy();
				_sounds.Remove(pair.Key);
			}
		}
	}
}
