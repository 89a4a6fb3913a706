/*
 * Tracks the active screen or game phase in state and routes the Escape key to the matching close
 * action. Each case hides its panel only when that scene singleton exists. In the main menu,
 * Escape opens a quit confirmation. During play it opens the pause menu unless a bonus or a hero
 * selection is active. SetState keeps one previous state, which ResetState restores.
 */
using UnityEngine;
using UI;
using UI.Heroes;
using UI.AboutLevel;
using Libs;
using UI.LevelSelect;
using Bonuses;

public class GameStateController : MonoSingletonPersistent<GameStateController>
{
    public static bool hasMoreThan512MBRAM {
        // The threshold is 400 as reported by SystemInfo.systemMemorySize.
        get { return SystemInfo.systemMemorySize > 400; }
    }

	public State state;
	public State lastState;
	
	protected override void Awake()
	{
		base.Awake();
	}

	protected virtual void Update()
	{
		// GetKeyUp fires once on release, so holding Escape does not repeat the action.
		if(Input.GetKeyUp(KeyCode.Escape))
		{
			OnBackButtonClicked();
		}
	}
	
	protected virtual void OnApplicationPause(bool paused)
	{
		// Pausing the application mid-level shows the pause menu; other states ignore it.
		if(paused && !MonoSingletonFromScene<GamePaused>.IsNull && state == State.Level)
		{
			MonoSingletonFromScene<GamePaused>.GetInstance().Show();
		}
	}
	
	protected virtual void OnBackButtonClicked()
	{
		switch(state)
		{
		case State.MainMenu:
			var alert = MonoSingletonFromScene<UIAlertBox>.Instance;
			if(alert != null)
			{
				// Only the right button, labelled with AB_Yes_Button, is wired here, and it quits
				// the application.
				alert.OnButtonRightClicked	= delegate 
				{
					Application.Quit();
				};
				alert.SetTitle("QG_Title");
				alert.SetDescription("QG_Description");
				alert.HideRecommendedPills();
				alert.SetButtonLeftText("AB_No_Button");
				alert.SetButtonRightText("AB_Yes_Button");
				alert.Show();
			}
			break;
			
		case State.Credits:
			if (!MonoSingletonFromScene<UICredits>.IsNull)
				MonoSingletonFromScene<UICredits>.GetInstance().Hide();
			
			break;
			
		case State.LevelSelect:
				MainMenuController.LoadMenu(null);
			break;
			
		case State.AboutLevel:
			if(!MonoSingletonFromScene<UIAboutLevel>.IsNull)
				MonoSingletonFromScene<UIAboutLevel>.GetInstance().Hide();
			break;
			
		case State.Upgrades:
			if(!MonoSingletonFromScene<UpgradesMenu>.IsNull)
				UpgradesMenu.GetInstance().Hide();
			
			break;
			
		case State.ResetUpgrades:
			if(!MonoSingletonFromScene<UIAlertBox>.IsNull)
				MonoSingletonFromScene<UIAlertBox>.GetInstance().Hide();
			
			break;
			
		case State.Shop:
			if(!MonoSingletonFromScene<UIShop>.IsNull)
				MonoSingletonFromScene<UIShop>.GetInstance().Hide();
			
			break;
			
		case State.InAppShop:
			if(!MonoSingletonFromScene<UIDiamondsShop>.IsNull) MonoSingletonFromScene<UIDiamondsShop>.GetInstance().Hide();
			break;
			
		case State.Encyclopedia:
			if(!MonoSingletonFromScene<UIEncyclopedia>.IsNull)
				UIEncyclopedia.GetInstance().Hide();
			break;
			
		case State.LoadingLevel:
			LevelSelectController.LoadMenuWithNoHide();
			break;
			
		case State.Level:
			if(!MonoSingletonFromScene<GamePaused>.IsNull 
				&& !BonusController.GetInstance().bonusActive 
				&& !HeroesController.Instance.heroSelected)
			{
				MonoSingletonFromScene<GamePaused>.GetInstance().Show();
			}
			break;
			
		case State.GameAssistantShown:
			if(!MonoSingletonFromScene<UI.GameAssistant>.IsNull)
				MonoSingletonFromScene<UI.GameAssistant>.GetInstance().Hide();
			break;
			
		case State.LevelPaused:
			if(!MonoSingletonFromScene<GamePaused>.IsNull)
				MonoSingletonFromScene<GamePaused>.GetInstance().HideWithUnpause();
			break;
			
		// Escape is ignored on the summary screen.
		case State.LevelSummary:
			break;
			
		case State.RateGame:
			if(!MonoSingletonFromScene<UIRating>.IsNull)
				MonoSingletonFromScene<UIRating>.GetInstance().Hide();
			break;
			
		default:
			break;
		}
	}
	
	public void SetState(State state)
	{
		// Only one previous state is kept. After SetState(A), SetState(B) and ResetState, the
		// state is A's predecessor's successor, that is A.
		lastState = this.state;
		this.state = state;
		OnStateSet(state);
	}

	public void ResetState()
	{
		// Does not call OnStateSet and leaves lastState unchanged, so calling it twice keeps the
		// same state.
		state = lastState;
	}
	
	private void OnStateSet(State state)
	{
		
	}

	public void OnGameLoaded()
	{
		HeroesController.Instance.SpawnBoughtHero();
	}
	
	/// <summary>
	/// RateGame is value 0, so a fresh controller's state and lastState both start as RateGame.
	/// </summary>
	public enum State
	{
		RateGame,
		MainMenu,
		Credits,
		LevelSelect,
		AboutLevel,
		Upgrades,
		ResetUpgrades,
		Shop,
		InAppShop,
		Encyclopedia,
		LoadingLevel,
		Level,
		GameAssistantShown,
		LevelPaused,
		LevelSummary,
		DiamondsDiscount
	}
}
