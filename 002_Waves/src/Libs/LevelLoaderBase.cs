using System.Collections;
using UnityEngine;

namespace Libs
{
	/// <summary>
	/// Loads scenes through the engine, kept across loads: OnLoadStarted when a load begins, OnLoading with its progress
	/// each frame, OnLoaded once the scene is in.
	/// </summary>
	public class LevelLoaderBase<T> : MonoSingletonPersistent<T> where T : Component
	{
		public void LoadAsync(string _sceneID)
		{
			var operation = Application.LoadLevelAsync(_sceneID);
			if (operation == null)
				return;
			OnLoadStarted();
			StartCoroutine(Loading(operation));
		}

		private IEnumerator Loading(AsyncOperation _operation)
		{
			while (!_operation.isDone)
			{
				OnLoading(_operation.progress);
				yield return null;
			}
			OnLoaded();
		}

		public virtual void OnLoadStarted()
		{
		}

		protected virtual void OnLoading(float _progress)
		{
		}

		protected virtual void OnLoaded()
		{
		}
	}
}
