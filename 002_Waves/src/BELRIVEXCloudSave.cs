/*
 * Keeps the tracked prefs in step with a cloud save through the CloudSave singleton. Awake
 * subscribes to its events and initializes it; once initialized, it loads the saved bytes, which
 * are decoded as UTF-8 JSON into receivedData. When that copy carries a timestamp later than this
 * device's last upload, the tracked prefs are replaced from it and GameData is reset. Synchronize
 * uploads the tracked prefs with the current Unix time, which also becomes the local last-sync
 * mark.
 */
using System;
using System.Collections.Generic;
using NorroRo;
using UnityEngine;

public class BELRIVEXCloudSave : MonoSingletonPersistent<BELRIVEXCloudSave>
{
	bool receivedDataFromCloud = true;
	string syncTimestampKey = "CS_SyncTimestamp";

	CloudSave cloudSave { get { return CloudSave.Instance; } }
	public bool authenticated { get { return cloudSave != null && cloudSave.authenticated;} }
	public Dictionary<string, object> receivedData {get; private set;}

	/// <summary>
	/// Reads the "timestamp" entry of the last received JSON. It gives 0 when nothing was received,
	/// the data was cleared, or the entry is missing.
	/// </summary>
	int cloudSyncTimestamp
	{
		get
		{
			if (receivedDataFromCloud)
			{
				if (receivedData == null || receivedData.Count < 1)
					return 0;
			}

			object obj = null;
			receivedData.TryGetValue("timestamp", out obj);
			int timestamp = 0;
			if( obj != null )
				timestamp = Convert.ToInt32(obj);
			return timestamp;
		}
	}

	/// <summary>
	/// Uploads are refused unless the received copy is older than the current second; with nothing
	/// received it reads 0, so uploads go ahead.
	/// </summary>
	bool canSyncToCloud { get { return cloudSyncTimestamp < GetTimestamp (); } }

	int lastSyncTimestamp
	{
		// This is written with raw PlayerPrefs, so it is not exported and
		// BELRIVEXCloudPlayerPrefs.Deserialize wipes it. A missing key reads 0.
		get { return PlayerPrefs.GetInt(syncTimestampKey); }
		set { PlayerPrefs.SetInt(syncTimestampKey, value); }
	}

	public bool actualCloudData{
		get { 
			Debug.Log ("" + cloudSyncTimestamp + " >= " + lastSyncTimestamp);
			// With nothing received the left side is 0, so a device that has uploaded before
			// reports false until a copy at least as new arrives.
			return cloudSyncTimestamp >= lastSyncTimestamp; 
		}
	}


	protected override void Awake ()
	{
		base.Awake();

		cloudSave.OnInitialized += OnCloudInitialized;
		cloudSave.OnDataLoaded += OnCloudDataLoaded;
		cloudSave.OnDataSaved += OnCloudDataSaved;

		cloudSave.Initialize ();
	}

	int GetTimestamp()
	{
		// Whole seconds since the Unix epoch in UTC, truncated to int.
		return (int)DateTime.UtcNow.Subtract(new DateTime(1970, 1, 1)).TotalSeconds;
	}

	string SerializeData ()
	{
		Dictionary<string, object> savedGame = new Dictionary<string, object> ();
		// The local mark is set to the very value sent, so loading this copy back later fails the
		// strictly-greater test in OnReceivedValidCloudData and leaves prefs alone.
		lastSyncTimestamp = GetTimestamp();
		savedGame.Add ("timestamp", lastSyncTimestamp);
		savedGame.Add ("prefs", BELRIVEXCloudPlayerPrefs.ToDictionary());

		string savedGameData = MiniJSON.Json.Serialize (savedGame);
		Debug.Log ("Serialized: " + savedGameData);
		return savedGameData;
	}
	void DeserializeData( string strData )
	{
		Debug.Log ("receivedJsonData: " + strData);
		receivedData = (MiniJSON.Json.Deserialize(strData) as Dictionary<string,object>);

		if(receivedData != null)
		{
			OnReceivedValidCloudData();
		}
		else
		{
			Debug.LogWarning("Received incomplete JSON data " + strData);
		}
	}

	public void Synchronize()
	{
		if (!canSyncToCloud) {
			Debug.LogWarning ("BELRIVEXCloudSave :: Unable sync to cloud, old client side data!");
			return;
		}

		if( !cloudSave.initialized )
		{
			Debug.Log ("BELRIVEXCloudSave :: Cloud not initialized!");
			return;
		}

		try
		{
			cloudSave.SaveData( System.Text.Encoding.UTF8.GetBytes(SerializeData()) );
		}
		catch(Exception e)
		{
			Debug.LogException(e);
		}
	}

	public void Clear()
	{
		if( !cloudSave.initialized )
		{
			Debug.Log ("BELRIVEXCloudSave :: Cloud not initialized!");
			return;
		}

		try
		{
			// With receivedData null the cloud timestamp reads 0, so the next Synchronize is not
			// blocked.
			receivedData = null;
			cloudSave.Clear();
		}
		catch(Exception e)
		{
			Debug.LogException(e);
		}
	}

	void OnCloudInitialized()
	{
		Debug.Log ("OnCloudInitialized");
		cloudSave.LoadData();
	}
	void OnCloudDataLoaded( byte[] data )
	{
		receivedDataFromCloud = true;
		// Clear writes an empty array, so loading a cleared save ends here and leaves receivedData
		// as it was.
		if( data == null || data.Length < 1 )
		{
			Debug.LogWarning("Received empty data from cloud");
			return;
		}
		try 
		{
			DeserializeData( System.Text.Encoding.UTF8.GetString(data) );
		}
		catch(Exception e)
		{
			Debug.LogException(e);
		}
	}
	void OnCloudDataSaved()
	{
		Debug.Log ("Data Saved");
	}

	void OnReceivedValidCloudData()
	{
		// Only a copy that another device wrote after this one's last synchronization holds newer progress.
		if (cloudSyncTimestamp > lastSyncTimestamp)
		{
			// A missing "prefs" entry throws here, and the catch in OnCloudDataLoaded logs it.
			BELRIVEXCloudPlayerPrefs.Deserialize(receivedData["prefs"] as Dictionary<string, object>);
			// The level records cached from the replaced prefs are read again.
			Singleton<GameData>.GetInstance().Reset();
		}
	}


	protected override void OnDestroy ()
	{
		if (!CloudSave.IsNull) {
			cloudSave.OnInitialized -= OnCloudInitialized;
			cloudSave.OnDataLoaded -= OnCloudDataLoaded;
			cloudSave.OnDataSaved -= OnCloudDataSaved;
		}
		base.OnDestroy ();
	}
}
