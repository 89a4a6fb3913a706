using System;

namespace NorroRo
{
	/// <summary>
	/// The game's cloud save, kept across scene loads; the platform's saved games (Google Play Games) do the work and
	/// report back through the callbacks.
	/// </summary>
	public class CloudSave : MonoSingletonPersistent<CloudSave>
	{
		public Action OnInitialized { get; set; }
		public Action<byte[]> OnDataLoaded { get; set; }
		public Action OnDataSaved { get; set; }

		public bool initialized { get; private set; }
		public bool authenticated { get { return _cloudSave.authenticated; } }

		private ICloudSave _cloudSave;

		protected override void Awake()
		{
			base.Awake();
			_cloudSave = new GoogleCloudSave(this);
		}

		public void Initialize()
		{
			_cloudSave.Initialize();
		}

		public void OnAuthenticated(bool _success)
		{
			initialized = _success;
			if (initialized && OnInitialized != null)
				OnInitialized();
		}

		public void LoadData()
		{
			_cloudSave.LoadData();
		}

		public void SaveData(byte[] _data)
		{
			_cloudSave.SaveData(_data);
		}

		public void Clear()
		{
			_cloudSave.Clear();
		}
	}
}
