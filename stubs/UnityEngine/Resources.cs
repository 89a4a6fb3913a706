// Stand-in for the Unity engine's Resources and TextAsset (UnityEngine): text is read from the game's Resources folder; art and sound are blank placeholders.
using System;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public class TextAsset : Object
	{
		private readonly byte[] _bytes;

		public TextAsset()
		{
			_bytes = new byte[0];
		}

		internal TextAsset(string name, byte[] bytes)
		{
			this.name = name;
			_bytes = bytes;
		}

		public string text
		{
			get { return Encoding.UTF8.GetString(_bytes); }
		}
	}

	public static class Resources
	{
		private static readonly string[] _textExtensions = { ".txt", ".json", ".bytes", ".xml", ".csv" };

		public static Object Load(string path, Type systemTypeInstance)
		{
			if (systemTypeInstance.IsAssignableFrom(typeof(TextAsset)))
			{
				foreach (var ext in _textExtensions)
				{
					var file = Path.Combine(EngineHost.ResourcesPath, path + ext);
					if (File.Exists(file))
						return new TextAsset(Path.GetFileName(path), File.ReadAllBytes(file));
				}
				return null;
			}
			// Prefabs and components give null here, unlike Unity. Other asset types give a blank
			// placeholder even for a missing path, where Unity gives null.
			if (systemTypeInstance == typeof(GameObject) || typeof(Component).IsAssignableFrom(systemTypeInstance) || systemTypeInstance.IsAbstract)
				return null;
			var placeholder = (Object)Activator.CreateInstance(systemTypeInstance, true);
			placeholder.name = Path.GetFileName(path);
			return placeholder;
		}

		public static AsyncOperation UnloadUnusedAssets()
		{
			return new AsyncOperation { isDone = true, progress = 1f };
		}
	}
}
