/*
 * Declares a cloud-save contract: setup, authentication with a success callback, loading,
 * byte-array saving and clearing.
 */
using UnityEngine;

namespace NorroRo {
	public interface ICloudSave {

		bool authenticated { get; }

		void Initialize();
		void Authenticate();
		void LoadData();
		void SaveData( byte[] data );
		void Clear();

		void OnAuthenticated( bool success );
	}
}
