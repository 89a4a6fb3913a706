/*
 * Runs the oxygen economy upgrade. Level1 gives the player a one-off oxygen grant. Branch A raises
 * the static bonus percentage on oxygen from enemy units. Branch B raises the static bonus on
 * oxygen from oxygen buildings. Branch steps use +=, so they stack: after A1 and A2 the unit bonus
 * equals levelA1 plus levelA2 from config. Reset zeroes both percentages but does not take back
 * oxygen already granted.
 */
using UnityEngine;

namespace Upgrades.Economic
{
    public class EconomicUpgrade : Upgrade
    {
        public EconomicUpgrade()
        {
            Setup(bonusID: "Economic");
        }

        /// <summary>
        /// A one-time grant at the moment the step runs; the only effect here that Reset does not
        /// undo.
        /// </summary>
        protected override void Level1()
        {
            Singleton<Player>.GetInstance().AddOxygen(Global.Config.Upgrades.Economic.Oxygen.level1);
        }

        protected override void LevelA1()
        {
            // Adds to the existing value, so running this step again without Reset adds the amount
            // a second time.
            NewUnits.EnemyUnit.oxygenAdditionUpgradePercents += Global.Config.Upgrades.Economic.Oxygen.FromUnits.levelA1;
        }

        protected override void LevelA2()
        {
            NewUnits.EnemyUnit.oxygenAdditionUpgradePercents += Global.Config.Upgrades.Economic.Oxygen.FromUnits.levelA2;
        }

        /// <summary>
        /// Affects oxygen buildings, separate from the unit percentage changed by branch A.
        /// </summary>
        protected override void LevelB1()
        {
            Buildings.OxygenBuilding.oxygenAdditionUpgradePercents += Global.Config.Upgrades.Economic.Oxygen.FromBuildings.levelB1;
        }

        protected override void LevelB2()
        {
            Buildings.OxygenBuilding.oxygenAdditionUpgradePercents += Global.Config.Upgrades.Economic.Oxygen.FromBuildings.levelB2;
        }

        /// <summary>
        /// Clears both branches' stacked percentages; the player's oxygen total is left as it is.
        /// </summary>
        public override void Reset()
        {            
            NewUnits.EnemyUnit.oxygenAdditionUpgradePercents = 0;
            Buildings.OxygenBuilding.oxygenAdditionUpgradePercents = 0;
        }
    }
   
    public class Level1 : UpgradeIcon
    {
        protected override void Setup()
        {
            SetDescription("UP_Economic_1");
            SetPrice(Global.Config.Upgrades.Economic.Price.level1);
        }
    }

    public class LevelA1 : UpgradeIcon 
    {
        protected override void Setup()
        {
            SetDescription("UP_Economic_A1");
            SetPrice(Global.Config.Upgrades.Economic.Price.levelA1);
        }
    }

    public class LevelA2 : UpgradeIcon 
    {
        protected override void Setup()
        {
            SetDescription("UP_Economic_A2");
            SetPrice(Global.Config.Upgrades.Economic.Price.levelA2);
        }
    }

     public class LevelB1 : UpgradeIcon 
     {
        protected override void Setup()
        {
            SetDescription("UP_Economic_B1");
            SetPrice(Global.Config.Upgrades.Economic.Price.levelB1);
        }
     }

    public class LevelB2 : UpgradeIcon 
    {
        protected override void Setup()
        {
            SetDescription("UP_Economic_B2");
            SetPrice(Global.Config.Upgrades.Economic.Price.levelB2);
        }
    }
}
