/*
 * Controls the game's time scale from one static place. Setting timeScale writes Time.timeScale
 * and raises OnGamePaused when the value is zero, or OnGameUnPaused otherwise. It also picks a
 * configured sound volume for the 1x, 2x and 4x speeds. Play and CheckIfTimeScaleIsZero resume at
 * HUD.SpeedMultiplier.multiplier, and Awake touches several singletons so they exist early.
 */
using UnityEngine;
using System;

public class GameController : MonoSingletonPersistent<GameController>
{
	private static float _oldTimeScale = 1.0f;

	public static bool gamePaused { get { return timeScale == 0.0f; } }

	public static float timeScale
	{
		get { return Time.timeScale; }
		set
		{
			Time.timeScale = value;

			// The events fire on every assignment, so setting 0 twice raises OnGamePaused twice.
			if(value == 0.0f)
			{
				if(OnGamePaused != null) OnGamePaused();
			}
			else if(OnGameUnPaused != null) OnGameUnPaused();
			
			var sound = SoundEffects.SoundManager.GetInstance();
			// Other values, such as 0 or 3, leave the sound volume unchanged.
			if(value == 1.0f) sound.soundVolume = Global.ConfigBase.soundVolume1x;
			else if(value == 2.0f) sound.soundVolume = Global.ConfigBase.soundVolume2x;
			else if(value == 4.0f) sound.soundVolume = Global.ConfigBase.soundVolume4x;
		}
	}

	public static System.Action OnGamePaused	= null;
	public static System.Action OnGameUnPaused	= null;

	public static bool isInMenu
	{
		get
		{
			return MonoSingletonPersistent<GameStateController>.Instance.state == GameStateController.State.MainMenu
				|| MonoSingletonPersistent<GameStateController>.Instance.state == GameStateController.State.LevelSelect
				|| MonoSingletonPersistent<GameStateController>.Instance.state == GameStateController.State.AboutLevel;
		}
	}

	protected override void Awake()
	{
		base.Awake();
		MonoSingleton<ResourceManager>.GetInstance(); // Just to pre reference
		MonoSingleton<NewUnits.UnitsController>.GetInstance(); // Just to pre reference
		MonoSingleton<DYLLocalization>.GetInstance();
		MonoSingletonPersistent<Ease>.GetInstance();
	}

	private void Start()
	{
		UI.LoadingController.GetInstance();
	}

	public static void Pause()
	{
		_oldTimeScale	= Time.timeScale;
		timeScale		= 0.0f;
	}

	public static void Play()
	{
		// Resumes at the HUD multiplier; _oldTimeScale saved by Pause is not read here.
		timeScale = HUD.SpeedMultiplier.multiplier;
	}

	public static void CheckIfTimeScaleIsZero()
	{
		// Resumes only when fully paused; a running game keeps its current speed.
		if(timeScale == 0)
		{
			timeScale = HUD.SpeedMultiplier.multiplier;
		}
	}

	public static bool isFirstLevel
	{
		get { return Application.loadedLevelName == "Level_1_Mouth"; }
	}
}
