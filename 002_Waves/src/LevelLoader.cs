/*
 * Runs every scene switch behind a loading screen in timed stages. LoadScene shows the screen and,
 * once the screen reports it is shown, waits one second before running the given step.
 * LoadLevelWithHUD and LoadGUI then tear down menu or level singletons, pause briefly, unload
 * unused assets, wait again and call LoadAsync, leaving their remaining work in OnSceneLoaded,
 * which the OnLoaded override runs when the base finishes. Progress moves only through fixed
 * SetLoadingPercents values, and the level recorded in LevelStateController becomes the level ID,
 * or null for menus.
 */
using UnityEngine;
using System;
using Libs;
using Global;
using Coins;
using HUD;
using Levels;
using Playscape.Analytics;
using Game;
using UI;

public class LevelLoader : LevelLoaderBase<LevelLoader>
{
	/// <summary>
	/// Holds the continuation of the current load; each load path overwrites it with =, so only the
	/// latest assignment runs when OnLoaded fires.
	/// </summary>
	public Action OnSceneLoaded;
	/// <summary>
	/// Raised at the very end of a level load, after progress reaches 1; LevelController sets it to
	/// refresh its cached first wave.
	/// </summary>
	public Action OnLevelLoaded;

	protected SoundEffects.SoundManager sound
	{
		get { return SoundEffects.SoundManager.GetInstance(); }
	}

    protected LoadingController loadingController
    {
        get { return LoadingController.GetInstance(); }
    }

    protected override void Awake()
    {
        base.Awake();
    }

	void Start()
	{
	}

	public void LoadScene(Action _onLoad)
	{
		ConfigBase config = ConfigBase.GetInstance();
        loadingController.Show();
        // _onLoad runs one Timer second after the loading controller calls OnShown; a null _onLoad
        // still shows the screen but does nothing afterward.
        loadingController.OnShown = () =>
        {
            if (_onLoad != null)
                Timer.DelayAsyncIndependent(1, () => _onLoad());
        };
	}

	/// <summary>
	/// Forwards to whichever OnSceneLoaded handler the last load installed, and does nothing when
	/// none is set.
	/// </summary>
	protected override void OnLoaded ()
	{
		base.OnLoaded();

        if (this.OnSceneLoaded != null)
            this.OnSceneLoaded();
	}

	/// <summary>
	/// Order matters: cloud sync and tips, destruction of menu and overlay singletons that exist,
	/// _onSceneHidden, config reset and pause, the LoadingLevel state, then after 0.5 and 1 more
	/// second the level, summary and pause scenes are requested.
	/// </summary>
	public void LoadLevelWithHUD(string _levelID, Action _onSceneHidden = null)
	{
        HUDController.RemoveRegisteredActions();

		LoadScene(
            () =>
            {
                BELRIVEXCloudSave.Instance.Synchronize();
                if(loadingController != null)
                {
                    loadingController.HideTips();
                    loadingController.ShowRandomTip();
                }
                SetLoadingPercents(0);
                sound.StopMenuMusic();

                if (!UI.LevelSelect.LevelSelectController.IsNull)
                	UI.LevelSelect.LevelSelectController.GetInstance().Destroy();
            
                SetLoadingPercents(0.05f);

                if (!UIEncyclopedia.IsNull)
                    UIEncyclopedia.GetInstance().Destroy();

                if (!UI.AboutLevel.UIAboutLevel.IsNull)
                    UI.AboutLevel.UIAboutLevel.GetInstance().Destroy();

                if (!DYLReviewRequest.IsNull)
                    DYLReviewRequest.GetInstance().DestroyReview();
            
                // _onSceneHidden runs after the menus are gone but before the config reset and
                // pause, between the 5% and 10% steps.
                if (_onSceneHidden != null)
                    _onSceneHidden();
                SetLoadingPercents(0.1f);
                
                Debug.Log("_________________LEVEL_" + _levelID + "_LOAD_____________________");
                
                Config.ResetValues();
                GameController.Pause();
                
                if (!UIAnimatedResourcesController.IsNull)
                	UIAnimatedResourcesController.GetInstance().Destroy();
                
                if (!UIShop.IsNull)
                    UIShop.GetInstance().Destroy();

                SetLoadingPercents(0.15f);

                if (!UpgradesMenu.IsNull)
                    UpgradesMenu.GetInstance().Destroy();
                if (!UI.Help.HelpController.IsNull)
                    UI.Help.HelpController.GetInstance().Destroy();
                if (!Upgrades.UpgradesController.IsNull)
                    Upgrades.UpgradesController.GetInstance().ResetUpgrades();

                if (!UIRating.IsNull)
                    UIRating.GetInstance().Destroy();

                if (!UI.Heroes.HeroesController.IsNull)
                    UI.Heroes.HeroesController.GetInstance().Destroy();
                if (!UIAlertBox.IsNull)
                    UIAlertBox.GetInstance().Destroy();
                
                if (!GamePaused.IsNull)
                    GamePaused.Instance.Destroy();
                if (!LevelSummary.IsNull)
                    LevelSummary.Instance.Destroy();

                SetLoadingPercents(0.2f);

                // The state switches to LoadingLevel only after all the teardown above has run.
                GameStateController.GetInstance().SetState(GameStateController.State.LoadingLevel);
                sound.SetCustomGameMusic(null);

                // Unloading waits 0.5 seconds, so any destruction that Unity defers to the end of
                // a frame has happened before unused assets are collected.
                Timer.DelayAsyncIndependent(0.5f, () =>
                {
                    SetLoadingPercents(0.3f);
                    
                    Resources.UnloadUnusedAssets();
                    System.GC.Collect();
                    
                    SetLoadingPercents(0.4f);
                    
                    // Together with the one-second wait in LoadScene, the level is requested 1 +
                    // 0.5 + 1 = 2.5 Timer seconds after the loading screen reports shown.
                    Timer.DelayAsyncIndependent(1, () =>
                    {
                        // The level is requested first, then the summary and pause scenes; the
                        // progress values between them are fixed steps, not measured progress.
                        LoadAsync(_levelID);
                        SetLoadingPercents(0.5f);
                        
                        LevelSummary.LoadScene();			
                        SetLoadingPercents(0.6f);
                        
                        GamePaused.LoadScene();			
                        SetLoadingPercents(0.7f);
                        
                        SetLoadingPercents(0.8f);
                        // Installed after LoadAsync has started, replacing any earlier handler.
                        // When OnLoaded fires it records the level, starts game music, loads the
                        // HUD, tells the game state the level is loaded, and finally raises
                        // OnLevelLoaded.
                        OnSceneLoaded = () =>
                        {
                            SetLevelLoaded(_levelID);
                            SetLoadingPercents(0.9f);
                            
                            sound.LoadGameMusic();
                            sound.PlayGameMusic();
                            
                            HUDController.LoadScene();
                            
                            GameStateController.GetInstance().OnGameLoaded();
                            SetLoadingPercents(1f);

                            if (this.OnLevelLoaded != null)
                                this.OnLevelLoaded();
                        };
                    });                
                });
            }
        );
	}
	
    /// <summary>
    /// Returns to a menu scene; the loaded level is set to null before anything else, and hideDelay
    /// is how many Timer seconds the screen stays up after the scene has loaded, 5 by default.
    /// </summary>
    public void LoadGUI(string _sceneID, Action _onSceneHidden = null, float hideDelay = 5)
    {
        SetLevelLoaded(null);
        if(loadingController != null)
        {
            loadingController.HideTips();
        }
        LoadScene(() => LoadGUIAfterHide(_sceneID, _onSceneHidden, hideDelay));
    }

    /// <summary>
    /// Tears down level and menu singletons, then loads _sceneID after 0.5 and 1 second delays;
    /// when called directly, the loading screen is not shown first.
    /// </summary>
    public void LoadGUIAfterHide(string _sceneID, Action _onSceneHidden, float hideDelay)
    {
        if (loadingController != null)
        {
            loadingController.HideTips();
            loadingController.HidePlayButton();
        }
        // Game music and non-persistent sounds are dropped before _onSceneHidden runs.
        sound.DestroyGameMusic();
        sound.DestroyNotPersistentSounds();
        if (_onSceneHidden != null)
            _onSceneHidden();
        SetLoadingPercents(0);
        DYLReviewRequest.GetInstance().PreloadReview();

        if (!Buildings.PlaceControllersManager.IsNull)
            Buildings.PlaceControllersManager.GetInstance().Destroy();
        SetLoadingPercents(0.05f);

        if (!MainMenuController.IsNull)
            MainMenuController.GetInstance().Destroy();
        if (!UIAnimatedResourcesController.IsNull)
            UIAnimatedResourcesController.GetInstance().Destroy();
        if (!UIShop.IsNull)
            UIShop.GetInstance().Destroy();
        if (!UpgradesMenu.IsNull)
            UpgradesMenu.GetInstance().Destroy();
        if (!HUDController.IsNull)
            HUDController.GetInstance().Destroy();

        SetLoadingPercents(0.15f);
        if (!UI.Help.HelpController.IsNull)
            UI.Help.HelpController.GetInstance().Destroy();
        if (!UIEncyclopedia.IsNull)
            UIEncyclopedia.GetInstance().Destroy();
        if (!UIAlertBox.IsNull)
            UIAlertBox.GetInstance().Destroy();
        if (!GamePaused.IsNull)
            GamePaused.Instance.Destroy();
        if (!LevelSummary.IsNull)
            LevelSummary.Instance.Destroy();
        if (!UIDiamondDiscount.IsNull)
            UIDiamondDiscount.Instance.Destroy();
        
        SetLoadingPercents(0.2f);
        Timer.DelayAsyncIndependent(0.5f, () =>
                                    {
                                        Resources.UnloadUnusedAssets();
                                        System.GC.Collect();
                                        
                                        SetLoadingPercents(0.3f);
                                        Timer.DelayAsyncIndependent(1, () =>
                                                                    {
                                                                        SetLoadingPercents(0.4f);

                                                                        LoadAsync(_sceneID);
                                                                        
                                                                        OnSceneLoaded = () =>
                                                                        {
                                                                            SetLoadingPercents(0.8f);

                                                                            // Rate-us depends only on the debug config, and this
                                                                            // one local flag decides both the scene load here
                                                                            // and the Show call after the delay.
                                                                            bool showRateUs = false;

                                                                            if (ConfigDebug.Asset.showRateUs)
                                                                                showRateUs = true;

                                                                            if (showRateUs)
                                                                                UIRating.LoadScene();

                                                                            // Loaded every time; LevelController.OnLevelEnded
                                                                            // sets UIDiamondDiscount.shouldLoad on a defeat and
                                                                            // UIThx.shouldLoad after a Heart win that is not
                                                                            // medium or hard, and the IsNull checks below show
                                                                            // only pop-ups that exist.
                                                                            UIDiamondDiscount.LoadScene();
                                                                            UIFreeDiamonds.TryLoad();
                                                                            UIThx.LoadScene();

                                                                            // A second unload and collection runs after the menu
                                                                            // pop-ups have been requested and before the
                                                                            // hideDelay wait.
                                                                            Resources.UnloadUnusedAssets();
                                                                            System.GC.Collect();
                                                                            
                                                                            // With the default hideDelay of 5, the bar stays at
                                                                            // 80% for 5 seconds after OnLoaded, then the screen
                                                                            // hides, menu music plays, pop-ups are scheduled and
                                                                            // progress jumps to 100%.
                                                                            Timer.DelayAsyncIndependent(hideDelay, () =>
                                                                            {
                                                                                if(loadingController != null)
                                                                                {
                                                                                    loadingController.Hide();
                                                                                }
                                                                            
                                                                                sound.PlayMenuMusic();

                                                                                DYLReviewRequest.Instance.OnShowReviewRequest();
                                                                            
                                                                                if (showRateUs)
                                                                                    UIRating.Instance.Show();
                                                                            
                                                                                if (!UIDiamondDiscount.IsNull)
                                                                                    UIDiamondDiscount.Instance.DelayedShow();

                                                                                if (!UIFreeDiamonds.IsNull)
                                                                                    UIFreeDiamonds.Instance.DelayedShow();

                                                                                if (!UIThx.IsNull)
                                                                                    UIThx.Instance.DelayedShow();
                                                                            
                                                                                LevelStateController.GetInstance().ResetVariables();
                                                                                SetLoadingPercents(1f);
                                                                            });
                                                                        };
                                                                    });
                                    });
    }

	/// <summary>
	/// Left empty, as is OnLoading, so base progress is not shown; the bar moves only through the
	/// SetLoadingPercents steps.
	/// </summary>
	public override void OnLoadStarted()
	{

	}
	
	protected override void OnLoading(float _progress)
	{

	}

    /// <summary>
    /// p is a fraction from 0 to 1, not a percent; with no loading controller the call does
    /// nothing.
    /// </summary>
    private void SetLoadingPercents(float p)
    {
        if (loadingController != null)
        {
            loadingController.SetLoadingPercents(p);
        }
    }

    /// <summary>
    /// Passing null marks that no level is loaded, which is what LoadGUI does for menus.
    /// </summary>
    private void SetLevelLoaded(string _levelID){
        LevelStateController.GetInstance().SetLoadedLevel(_levelID);
    }
}
