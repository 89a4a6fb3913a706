// Stand-in for Google Play Games' platform (GooglePlayGames.PlayGamesPlatform, GooglePlayGames.BasicApi.PlayGamesClientConfiguration and DataSource): its saved games are files on this machine; no service is reached.
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;
using UnityEngine;

namespace GooglePlayGames.BasicApi
{
	public enum DataSource
	{
		ReadCacheOrNetwork
	}

	public class PlayGamesClientConfiguration
	{
		public class Builder
		{
			private bool _enableSavedGames;

			public Builder EnableSavedGames()
			{
				_enableSavedGames = true;
				return this;
			}

			public PlayGamesClientConfiguration Build()
			{
				return new PlayGamesClientConfiguration(_enableSavedGames);
			}
		}

		private PlayGamesClientConfiguration(bool enableSavedGames)
		{
			EnableSavedGames = enableSavedGames;
		}

		public bool EnableSavedGames { get; private set; }
	}
}

namespace GooglePlayGames
{
	public class PlayGamesPlatform
	{
		private static PlayGamesPlatform _instance;

		private readonly PlayGamesClientConfiguration _configuration;
		private ISavedGameClient _savedGame;

		private PlayGamesPlatform(PlayGamesClientConfiguration configuration)
		{
			_configuration = configuration;
		}

		// Made with the default configuration (no saved games) when InitializeInstance was not called first.
		public static PlayGamesPlatform Instance
		{
			get
			{
				if (_instance == null)
					InitializeInstance(new PlayGamesClientConfiguration.Builder().Build());
				return _instance;
			}
		}

		// The saved games client; null, with an error logged, when the configuration did not enable saved games.
		public ISavedGameClient SavedGame
		{
			get
			{
				if (!_configuration.EnableSavedGames)
				{
					Debug.LogError("PlayGamesPlatform: saved games are not enabled in the configuration");
					return null;
				}
				return _savedGame ?? (_savedGame = new SavedGameFileClient());
			}
		}

		public static void InitializeInstance(PlayGamesClientConfiguration configuration)
		{
			_instance = new PlayGamesPlatform(configuration);
		}

		// Makes Play Games the social platform; Social.localUser already signs in at once here.
		public static PlayGamesPlatform Activate()
		{
			Debug.Log("PlayGamesPlatform: activated");
			return Instance;
		}
	}
}
