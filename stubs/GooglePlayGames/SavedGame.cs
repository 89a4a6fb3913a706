// Stand-in for Google Play Games' saved games (GooglePlayGames.BasicApi.SavedGame): each saved game is a file in SavedGames/ beside the PlayerPrefs file, its description in <name>.description; callbacks run at once.
using System;
using System.IO;
using UnityEngine;

namespace GooglePlayGames.BasicApi.SavedGame
{
	public enum SavedGameRequestStatus
	{
		Success,
		InternalError,
		BadInputError
	}

	public interface ISavedGameMetadata
	{
		string Description { get; }

		string Filename { get; }
	}

	public interface IConflictResolver
	{
		void ChooseMetadata(ISavedGameMetadata chosenMetadata);
	}

	public delegate void ConflictCallback(IConflictResolver resolver, ISavedGameMetadata original, byte[] originalData, ISavedGameMetadata unmerged, byte[] unmergedData);

	public class SavedGameMetadataUpdate
	{
		public class Builder
		{
			private string _description;

			public Builder WithUpdatedDescription(string description)
			{
				_description = description;
				return this;
			}

			public SavedGameMetadataUpdate Build()
			{
				return new SavedGameMetadataUpdate(_description);
			}
		}

		private SavedGameMetadataUpdate(string updatedDescription)
		{
			UpdatedDescription = updatedDescription;
		}

		public bool IsDescriptionUpdated
		{
			get { return UpdatedDescription != null; }
		}

		public string UpdatedDescription { get; private set; }
	}

	public interface ISavedGameClient
	{
		void OpenWithManualConflictResolution(string filename, DataSource source, bool prefetchDataOnConflict, ConflictCallback conflictCallback,
			Action<SavedGameRequestStatus, ISavedGameMetadata> completedCallback);

		void ReadBinaryData(ISavedGameMetadata metadata, Action<SavedGameRequestStatus, byte[]> completedCallback);

		void CommitUpdate(ISavedGameMetadata metadata, SavedGameMetadataUpdate updateForMetadata, byte[] updatedBinaryData,
			Action<SavedGameRequestStatus, ISavedGameMetadata> callback);
	}

	// One copy of each game, on this machine: there is never a conflict to resolve.
	internal sealed class SavedGameFileClient : ISavedGameClient
	{
		private sealed class Metadata : ISavedGameMetadata
		{
			public Metadata(string filename, string description)
			{
				Filename = filename;
				Description = description;
			}

			public string Description { get; private set; }

			public string Filename { get; private set; }
		}

		private static string Folder
		{
			get { return Path.Combine(Path.GetDirectoryName(Path.GetFullPath(EngineHost.PrefsPath)), "SavedGames"); }
		}

		// The named game, made empty when missing.
		public void OpenWithManualConflictResolution(string filename, DataSource source, bool prefetchDataOnConflict, ConflictCallback conflictCallback,
			Action<SavedGameRequestStatus, ISavedGameMetadata> completedCallback)
		{
			// Empty names and names with characters the file system forbids give BadInputError;
			// source and prefetchDataOnConflict are ignored here, whereas the Play Games client
			// uses them to choose cache or network and to fetch both copies' data for a conflict.
			if (string.IsNullOrEmpty(filename) || filename.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
			{
				completedCallback(SavedGameRequestStatus.BadInputError, null);
				return;
			}
			Metadata game;
			try
			{
				Directory.CreateDirectory(Folder);
				var path = Path.Combine(Folder, filename);
				if (!File.Exists(path))
					File.WriteAllBytes(path, new byte[0]);
				game = new Metadata(filename, File.Exists(path + ".description") ? File.ReadAllText(path + ".description") : "");
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				Debug.LogError("Saved game '" + filename + "' cannot be opened: " + e.Message);
				completedCallback(SavedGameRequestStatus.InternalError, null);
				return;
			}
			completedCallback(SavedGameRequestStatus.Success, game);
		}

		public void ReadBinaryData(ISavedGameMetadata metadata, Action<SavedGameRequestStatus, byte[]> completedCallback)
		{
			if (!(metadata is Metadata))
			{
				completedCallback(SavedGameRequestStatus.BadInputError, null);
				return;
			}
			byte[] data;
			try
			{
				var path = Path.Combine(Folder, metadata.Filename);
				data = File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				Debug.LogError("Saved game '" + metadata.Filename + "' cannot be read: " + e.Message);
				completedCallback(SavedGameRequestStatus.InternalError, null);
				return;
			}
			completedCallback(SavedGameRequestStatus.Success, data);
		}

		public void CommitUpdate(ISavedGameMetadata metadata, SavedGameMetadataUpdate updateForMetadata, byte[] updatedBinaryData,
			Action<SavedGameRequestStatus, ISavedGameMetadata> callback)
		{
			// Metadata has no open or closed state here, so one can be read and committed again
			// after a commit; the Play Games client gives BadInputError for metadata that is no
			// longer open.
			if (!(metadata is Metadata) || updateForMetadata == null || updatedBinaryData == null)
			{
				callback(SavedGameRequestStatus.BadInputError, null);
				return;
			}
			string description = metadata.Description;
			try
			{
				Directory.CreateDirectory(Folder);
				var path = Path.Combine(Folder, metadata.Filename);
				File.WriteAllBytes(path, updatedBinaryData);
				if (updateForMetadata.IsDescriptionUpdated)
				{
					description = updateForMetadata.UpdatedDescription;
					File.WriteAllText(path + ".description", description);
				}
			}
			catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
			{
				Debug.LogError("Saved game '" + metadata.Filename + "' cannot be written: " + e.Message);
				callback(SavedGameRequestStatus.InternalError, null);
				return;
			}
			callback(SavedGameRequestStatus.Success, new Metadata(metadata.Filename, description));
		}
	}
}
