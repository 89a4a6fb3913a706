/*
 * Shows the current hero's thumbnail, experience level and progress, and levels the hero up when
 * its progress reaches 1. Setup binds a hero and opens the panel through the base Show. LateUpdate
 * replaces the base version without calling it, so this panel is not closed by missed clicks or
 * hero death. Each frame it also handles the A and Escape hotkeys, dims the thumbnail for a dead
 * or missing hero, and moves the panel next to the scoreboard whenever the wave config's
 * orientation changes.
 */
using HUD;
using Levels;
using NewUnits;
using SoundEffects;
using UnityEngine;
using Waves;

namespace UI
{
    namespace Heroes
    {
        public class HeroPanel : UIInfoPanelBase<HeroPanel>
        {
            public UIProgressbar levelProgress;
            public tk2dTextMesh levelText;
            public tk2dSprite thumbnailSprite;
            public tk2dUIItem uiItem;
            public ParticleSystem particleEffect;
            public Scoreboard scoreboard;
            
            public enum Orientation
            {
                Left,
                Top
            }
            protected HeroExpable currHero;
            /// <summary>
            /// Starts outside every Orientation member, so the first LateUpdate always positions
            /// the panel.
            /// </summary>
            private Orientation orientation = (Orientation)100;

            protected HeroesController heroesController
            {
                get { return HeroesController.GetInstance(); }
            }

            protected SoundManager sound
            {
                get { return SoundManager.GetInstance(); }
            }

            protected WaveConfig waveConfig
            {
                get { return WaveConfig.GetInstance(); }
            }

            private bool _panelThumbActive = true;

            protected override void Awake()
            {
                base.Awake();

                if (uiItem != null)
                {
                    uiItem.OnClick += OnClick;
                }
            }

            private void SetPanelThumbActive(bool active)
            {
                // Skips the work when the state is unchanged. Starting at true assumes the sprite
                // begins undimmed.
                if (thumbnailSprite == null || _panelThumbActive == active)
                {
                    return;
                }
                _panelThumbActive = active;
                thumbnailSprite.color = active ? Color.white : new Color(0.3f, 0.3f, 0.3f, 1f);
            }

            private int lastExpLevel = -1;
            private float lastExpLevelProgress = -1;

            protected override void LateUpdate()
            {
                SetPanelThumbActive(currHero != null && currHero.state != UnitState.Dead);

                if (currHero == null || levelText == null)
                {
                    return;
                }

                if (Input.GetKeyUp(KeyCode.A))
                {
                    heroesController.SelectCurrentHero();
                }
                else if (Input.GetKeyUp(KeyCode.Escape))
                {
                    heroesController.UnselectCurrentHero();
                }

                // This is checked every frame, so the unlock call repeats each frame while the
                // hero is at level 50 or above.
                if (currHero.expLevel >= 50)
                {
                    AchievmentController.Instance.UnlockAchievement("ACHIEVEMENT_ID_PLACEHOLDER");
                }

                if (currHero.expLevelProgress >= 1)
                {
                    // The earned points are set from the config for the next level before
                    // OnLevelUp increments it. For example, a level 3 hero at progress 1 gets
                    // GetNextEarnedPoints(4) and becomes level 4.
                    currHero.expTotalEarnedPoints = Global.Config.GetNextEarnedPoints(currHero.expLevel + 1);
                    OnLevelUp();
                }

                int expLevel = currHero.expLevel;

                // Level and progress are pushed to the UI only when they differ from the last
                // frame's values, which start at -1.
                if (lastExpLevel != expLevel)
                {
                    levelText.text = expLevel.ToString();
                    lastExpLevel = expLevel;
                }

                float expProgress = currHero.expLevelProgress;

                if (lastExpLevelProgress != expProgress)
                {
                    levelProgress.value = expProgress;
                    lastExpLevelProgress = expProgress;
                }

                if (orientation != waveConfig.heroPanelOrientation)
                {
                    orientation = waveConfig.heroPanelOrientation;

                    switch (orientation)
                    {
                        // Left anchors the panel to the scoreboard's lower-left corner and Top to
                        // its upper-right corner, each with a fixed offset.
                        case Orientation.Left: position = new Vector3(scoreboard.bounds.min.x + 0.095f, scoreboard.bounds.min.y, 0); break;
                        case Orientation.Top: position = new Vector3(scoreboard.bounds.max.x, scoreboard.bounds.max.y - 0.08141959f, 0); break;
                    }
                }
            }

            public void Setup(HeroExpable hero)
            {
                if (hero == null)
                {
                    return;
                }

                currHero = hero;
                // The sprite ID is the hero's type name plus _Thumb; a type name X gives X_Thumb.
                thumbnailSprite.SetSpriteByID(hero.typeName + "_Thumb");
                base.Show(hero);
            }

            /// <summary>
            /// Clicking the panel selects the current hero, the same as the A key.
            /// </summary>
            private void OnClick()
            {
                heroesController.SelectCurrentHero();
            }

            private void OnLevelUp()
            {
                if (currHero == null)
                {
                    return;
                }

                // Increments the level, then plays the effects; a missing particle system only
                // skips the particles.
                currHero.expLevel++;
                heroesController.TryIncrementSuperHeroAchievment();

                if (particleEffect != null)
                {
                    particleEffect.Play();
                }

                sound.Play("SND_HUD_HeroLevelUp");
            }
        }
    }
}
