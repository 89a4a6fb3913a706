/*
 * Implements ICloudSave on Google Play Games saved games, using one snapshot with a fixed name.
 * Initialize enables saved games, activates the platform and signs the user in, passing only a
 * success on to the parent. Loading and saving both open that snapshot. The byte array carried
 * through the open callback picks the next step: null means a read, anything else means a commit.
 * Results reach the parent through its OnDataLoaded and OnDataSaved delegates.
 */
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.SavedGame;
using UnityEngine;

namespace NorroRo
{
	public class GoogleCloudSave : ICloudSave
	{
		const string savedGameName = "BELRIVEX_CloudSave";

		CloudSave parent;

		public GoogleCloudSave( CloudSave parent )
		{
			this.parent = parent;
		}

		public bool authenticated { get { return Social.localUser != null && Social.localUser.authenticated; } }

		PlayGamesPlatform PGP { get { return PlayGamesPlatform.Instance; } }
		ISavedGameClient savedGameClient { get { return PlayGamesPlatform.Instance.SavedGame; } }


		public void Initialize()
		{
			PlayGamesClientConfiguration config = new PlayGamesClientConfiguration.Builder()
				.EnableSavedGames()
				.Build();
			
			PlayGamesPlatform.InitializeInstance(config);
			PlayGamesPlatform.Activate();

			Authenticate ();
		}

		public void Authenticate()
		{
			Social.localUser.Authenticate((bool success) => {
				OnAuthenticated(success);
			});
		}
		public void OnAuthenticated( bool success )
		{
			// A failed sign-in is only logged; the parent is not told.
			if(!success)
			{
				Debug.LogError("Unable authenticate Google Play Games user!");
				return;
			}
			parent.OnAuthenticated(success);
		}

		public void LoadData()
		{
			OpenSavedGame(null);
		}
		public void SaveData(byte[] data)
		{
			OpenSavedGame(data);
		}

		public void Clear()
		{
			// An empty array is not null, so it is committed as a write, and later loads receive
			// zero bytes.
			SaveData (new byte[0]);
		}

		void OpenSavedGame( byte[] savedData )
		{
			// ReadCacheOrNetwork lets a cached copy answer the open.
			savedGameClient.OpenWithManualConflictResolution(savedGameName, DataSource.ReadCacheOrNetwork,
				true, OnConflict, (SavedGameRequestStatus status, ISavedGameMetadata game) => {
					OnSavedGameOpened(savedData, status, game);
				});
		}

		void OnConflict (IConflictResolver resolver, ISavedGameMetadata original, byte[] originalData, ISavedGameMetadata unmerged, byte[] unmergedData) {
			// Every conflict keeps the unmerged version's metadata and drops the original; the
			// data arrays passed in are not used.
			resolver.ChooseMetadata(unmerged);
		}

		public void OnSavedGameOpened(byte[] savedData, SavedGameRequestStatus status, ISavedGameMetadata game)
		{
			if (status == SavedGameRequestStatus.Success)
			{
				// handle reading or writing of saved game.
				if(savedData != null)
				{
					SavedGameMetadataUpdate.Builder builder = new SavedGameMetadataUpdate.Builder();

					// The description is stamped with local time, not UTC.
					builder = builder.WithUpdatedDescription("Saved game at " + System.DateTime.Now);

					SavedGameMetadataUpdate updatedMetadata = builder.Build();

					savedGameClient.CommitUpdate(game, updatedMetadata, savedData, SavedGameWritten);

					savedData = null;
				}
				else
				{
					savedGameClient.ReadBinaryData(game, SavedGameLoaded);
				}
			}
			else
			{
				Debug.LogError("Unable open saved game " + status);
			}
		}

		public void SavedGameLoaded(SavedGameRequestStatus status, byte[] data)
		{
			if (status == SavedGameRequestStatus.Success)
			{
				// handle processing the byte array data
				if(data == null)
				{
					// OnDataLoaded is not raised for a snapshot that was never written.
					Debug.Log("No data saved to the cloud yet...");
					return;
				}

				if( parent.OnDataLoaded != null )
					parent.OnDataLoaded(data);

			}
			else
			{
				Debug.LogWarning("Error reading game: " + status);
			}
		}
		public void SavedGameWritten(SavedGameRequestStatus status, ISavedGameMetadata game)
		{
			if(status == SavedGameRequestStatus.Success)
			{
				Debug.Log("Game " + game.Description + " written");

				if( parent.OnDataSaved != null )
					parent.OnDataSaved();

			}
			else
			{
				Debug.LogWarning("Error saving game: " + status);
			}
		}
	}
}
