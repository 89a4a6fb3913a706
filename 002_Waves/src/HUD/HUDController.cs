/*
 * Loads and runs the HUD scene. The static LoadScene starts the HUD and enemy tips, and also the
 * encyclopedia on devices with more than 512 MB of RAM. When the HUD scene arrives, OnLoaded wires
 * its cameras, resets level state and game speed, pauses the game, makes sure a pause window
 * exists and then fires OnLoadedEvent. Start hooks every assigned button to OnClick, which picks
 * its action by the button's name. OnLoadedEvent is static, so subscribers can be added before the
 * HUD exists; it is emptied after it fires and when the controller is destroyed.
 */
using System;
using Levels;
using UI;
using UI.Help;
using UnityEngine;

namespace HUD
{
    public class HUDController : MonoSingletonFromScene<HUDController>
    {
        public const string sceneName = "HUD";

        public static Action OnLoadedEvent;
        public tk2dUICamera camera;
        public Camera controlsCamera;
        public Camera HUDCamera;
        public tk2dUIItem[] buttons;
        public SummaryHealth summaryHealth;
        public tk2dUIItem encyclopediaButton;
        public bool loaded = false;

        private static bool loadingStarted = false;
        private UI.LoadingController _loadingController { get { return LoadingController.GetInstance(); } }

        public static void LoadScene()
        {
            LoadScene(sceneName, true);
            UI.EnemyTips.LoadScene();

            // The encyclopedia scene is skipped on devices with 512 MB of RAM or less. Start and
            // OnClick use the same test, so on those devices its button is hidden and does
            // nothing.
            if (GameStateController.hasMoreThan512MBRAM)
            {
                UI.UIEncyclopedia.LoadScene();
            }

            loadingStarted = true;
        }

        public override void OnLoaded(string _loadedSceneID)
        {
            base.OnLoaded(_loadedSceneID);
            tk2dUIManager.RegisterCamera(camera);

            if (_loadingController != null)
            {
                // The loading screen's play button is shown after a one-second delay, and only if
                // a loading controller exists.
                Timer.DelayAsyncIndependent(1f, _loadingController.ShowPlayButton);
            }

            LevelStateController.GetInstance().ResetVariables();
            SpeedMultiplier.GetInstance().ResetMultiplier();
            // The resets set the game's speed; the level stays paused behind the loading screen until its play button.
            GameController.Pause();

            // The pause window is created only if none exists yet, because the Menu button depends
            // on GamePaused.GetInstance.
            if (GamePaused.IsNull)
            {
                GamePaused.LoadScene();
            }
            
            MonoSingleton<LevelCamera>.GetInstance().controlsCamera = controlsCamera;
            loaded = true;

            // Subscribers run only once: after firing, every registered action is removed, so a
            // later load fires only actions added since then.
            if (HUDController.OnLoadedEvent != null)
            {
                HUDController.OnLoadedEvent();
                RemoveRegisteredActions();
            }

            Upgrades.UpgradesController.GetInstance().UseUpgrades();
        }

        void Start()
        {
            if (buttons != null)
            {
                buttons.ForEach(_b =>
                {
                    if (_b == null)
                    {
                        return;
                    }
                    // Null slots in the array are skipped. On low-RAM devices the button named
                    // Encyclopedia is hidden but still gets the click handler.
                    if (!GameStateController.hasMoreThan512MBRAM && _b.name == "Encyclopedia")
                    {
                        _b.SetActive(false);
                    }
                    _b.OnClickUIItem += OnClick;
                });
            }
        }

        private void OnClick(tk2dUIItem _button)
        {
            // Actions are chosen by GameObject name, so scene objects must be named exactly
            // Encyclopedia or Menu; any other name does nothing.
            switch (_button.name)
            {
                case "Encyclopedia":
                    if (GameStateController.hasMoreThan512MBRAM)
                    {
                        if (UIEncyclopedia.IsNull)
                        {
                            UIEncyclopedia.LoadScene();
                        }
                        else
                        {
                            UIEncyclopedia.GetInstance().Show();
                        }
                    }
                    break;
                case "Menu":
                    // Menu is ignored while any UIWindowController window is open. The pause
                    // window is shown only if it is not already in the Shown state.
                    if (Singleton<UIWindowController>.GetInstance().anyWindowShown)
                    {
                        return;
                    }
                    var gamePaused = GamePaused.GetInstance();
                    if (gamePaused != null && gamePaused.status != UIAnimatedWindowStatus.Shown)
                    {
                        gamePaused.Show();
                    }
                    break;
            }
        }

        public void SetSummaryHealthActive(bool _active)
        {
            if (summaryHealth == null)
            {
                return;
            }
            summaryHealth.SetActive(_active);
        }

        public override void Destroy()
        {
            loaded = false;
            base.Destroy();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            // Drops all subscribers so that none of them outlives this HUD instance and fires on
            // the next load.
            HUDController.OnLoadedEvent = null;
        }

        public static void RemoveRegisteredActions()
        {
            if (HUDController.OnLoadedEvent == null)
            {
                return;
            }

            // Unsubscribes each delegate from the invocation list one at a time, leaving the event
            // null after the loop. A null event returns early above.
            var registeredActions = HUDController.OnLoadedEvent.GetInvocationList();
            if (registeredActions != null)
            {
                foreach (var action in registeredActions)
                {
                    HUDController.OnLoadedEvent -= (Action)action;
                }
            }
        }
    }
}
