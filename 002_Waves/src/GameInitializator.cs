/*
 * Turns vSync off, targets 30 fps, then adds a tk2d collection switcher that is set to load
 * UIMainMenu.
 */
using UnityEngine;

public class GameInitializator : MonoBehaviour
{
	protected virtual void Start()
	{
		QualitySettings.vSyncCount = 0;
		Application.targetFrameRate = 30;
		
		var texturesSwitch = gameObject.AddComponent<tk2dSwitchCollectionsByPlatform>();
		texturesSwitch.sceneToLoad = "UIMainMenu";
	}
}
