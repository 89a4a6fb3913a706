/*
 * Shows the name, lives, attack and speed of a selected unit, with a target button that appears
 * only for enemies. Show swaps the selection and unselects the previous unit. The base panel calls
 * UpdateProperties every frame while shown, and Hide unselects and clears everything. Clicks on
 * the target button or on a hero's own UI item do not count as misses, so they leave the panel
 * open.
 */
using NewUnits;
using UI.Heroes;
using UnityEngine;

namespace HUD
{
    public class UIAboutUnitPanel : UIInfoPanelBase<UIAboutUnitPanel>
    {
        public tk2dTextMesh unitName;
        public tk2dTextMesh unitLives;
        public tk2dTextMesh unitAttack;
        public tk2dTextMesh unitSpeed;
        public TargetUnit targetUnit;

        private float _lastLives = -1;
        private float _lastAttack = -1;
        private float _lastSpeed = -1;

        protected override void Awake()
        {
            Assert.IsAssigned(unitName);
            Assert.IsAssigned(unitLives);
            Assert.IsAssigned(unitAttack);
            Assert.IsAssigned(unitSpeed);

            base.Awake();
        }

        protected override void OnClickMissed(tk2dUIItem item)
        {
            // A hero's UI item is recognized by asking the Hero component on the item's parent
            // whether the item belongs to it.
            if (targetUnit == null || !targetUnit.IsTargetButton(item))
            {
                Hero selfHero = null;

                if (item != null && item.parent != null)
                {
                    selfHero = item.parent.GetComponent<Hero>();
                }

                if (selfHero == null || !selfHero.IsMineUIItem(item))
                {
                    base.OnClickMissed(item);
                }
            }
        }

        public override void Show(Unit unit)
        {
            // Reselecting the unit that is already shown does nothing, so the panel is not
            // rebuilt.
            if (unit == null || selectedUnit == unit)
            {
                return;
            }

            targetUnit.SetActive(unit is EnemyUnit);

            if (selectedUnit != null && selectedUnit != unit)
            {
                selectedUnit.OnUnselect();
            }

            var name = unit.typeName;
            // Falls back to the raw type name when Localization has no entry for it.
            unitName.text = Localization.GetInstance().GetValue(name) ?? name;
            base.Show(unit);
        }

        public override void Hide()
        {
            if (!shown)
            {
                return;
            }

            if (selectedUnit != null)
            {
                selectedUnit.OnUnselect();
            }

            selectedUnit = null;
            SetActive(false);
            // Resetting the caches to -1 makes the next Show write all three texts, even if the
            // new unit's values match the last one's.
            _lastLives = _lastAttack = _lastSpeed = -1;
            base.Hide();
        }

        protected override void UpdateProperties()
        {
            if (selectedUnit == null)
            {
                return;
            }

            base.UpdateProperties();

            // Texts are rebuilt only when lives, attack or speed has changed since the last frame.
            if (_lastLives == selectedUnit.lives && _lastAttack == selectedUnit.attack && _lastSpeed == selectedUnit.speed)
            {
                return;
            }

            _lastLives = selectedUnit.lives;
            _lastAttack = selectedUnit.attack;
            _lastSpeed = selectedUnit.speed;

            int lives = DylConfigHelper.RoundToInt(selectedUnit.lives);
            // A unit whose rounded lives come out below 1 still shows 1, for example 1/50 rather
            // than 0/50.
            if (lives < 1)
            {
                lives = 1;
            }
            unitLives.text = lives + "/" + DylConfigHelper.RoundToInt(selectedUnit.maxLives);
            // Attack keeps one decimal, so 7.26 shows as 7.3.
            unitAttack.text = _lastAttack.ToString("F1");
            unitSpeed.text = DylConfigHelper.ToSpeedStringValue(_lastSpeed);
        }
    }
}
