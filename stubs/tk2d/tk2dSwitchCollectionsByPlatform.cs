// Stand-in for 2D Toolkit's tk2dSwitchCollectionsByPlatform: picks the texture set (always the normal one here) and loads sceneToLoad.
using UnityEngine;

public class tk2dSwitchCollectionsByPlatform : MonoBehaviour
{
	public static bool usedHighResTextures;

	public string sceneToLoad;

	private void Start()
	{
		if (!string.IsNullOrEmpty(sceneToLoad))
			Application.LoadLevel(sceneToLoad);
	}
}
