/*
 * Base for heroes that gain experience: subclasses supply the level and points, experience from
 * kills goes to HeroesController, and selecting or deselecting sets the controller's heroSelected
 * flag.
 */
using UnityEngine;
using NewUnits;
using MoreLinq;
using UI.Heroes;

namespace NewUnits
{
    public abstract class HeroExpable : Hero
    {
        public abstract int expLevel { get; set; }
        public abstract float expLevelProgress { get; }
        public abstract float expEarnedPoints { get; set; }
        public abstract float expTotalEarnedPoints { get; set; }
        
        public override float lives
        {
            get
            {
                return base.lives;
            }
            // Writes _lives directly instead of going through the base setter.
            set
            {
                this._lives = value;
            }
        }

        protected HeroesController heroesController
        {
            get
            {
                return HeroesController.Instance;
            }
        }

        protected override void Awake()
        {
            // Captures the lives and speed present at Awake as initLives, maxLives and initSpeed
            // before base.Awake runs.
            float initLives = this.lives;
            this.initLives = initLives;
            this.maxLives = initLives;
            this.initSpeed = this.speed;
            base.Awake();
        }

        public override void OnEnemyUnitDied(Unit _enemyUnit)
        {
            base.OnEnemyUnitDied(_enemyUnit);
        }

        protected override void OnGainExps(float xp)
        {
            // Experience is handed to the controller rather than kept on this hero.
            this.heroesController.AddExpsFromUnit(xp);
        }

        public override void OnSelect()
        {
            base.OnSelect();
            this.heroesController.heroSelected = true;
        }

        public override void OnUnselect()
        {
            base.OnUnselect();
            this.heroesController.heroSelected = false;
        }
    }
}
