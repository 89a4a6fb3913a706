/*
 * Drives the building range and damage bonuses, stored as static fractions on PlaceController.
 * Level1 sets both to 0.05. Branch A raises only damage (0.075, then 0.15), and branch B raises
 * only range (0.1, then 0.2). Values are assigned, not added, so each step replaces the earlier
 * figure; for example, after Level1 and LevelA1, damage is 0.075 and range stays 0.05. Reset sets
 * both back to zero. The five icon classes match the five level steps.
 */
using UnityEngine;

namespace Upgrades.BuildingUpgrades
{
    public class BuildingUpgrade : Upgrade
    {
        public BuildingUpgrade()
        {
            Setup(bonusID: "BuildingUpgrade");
        }

        /// <summary>
        /// The shared first step and the only one that sets range and damage together.
        /// </summary>
        protected override void Level1()
        {
            Buildings.PlaceController.rangeUpgrade = 0.05f;
            Buildings.PlaceController.damageUpgrade = 0.05f;
        }

        protected override void LevelA1()
        {
            Buildings.PlaceController.damageUpgrade = 0.075f;
        }

        /// <summary>
        /// Replaces 0.075 with 0.15 instead of adding to it.
        /// </summary>
        protected override void LevelA2()
        {
            Buildings.PlaceController.damageUpgrade = 0.15f;
        }

        protected override void LevelB1()
        {
            Buildings.PlaceController.rangeUpgrade = 0.1f;
        }

        /// <summary>
        /// Overwrites range to 0.2, while damage keeps whatever value an earlier step set.
        /// </summary>
        protected override void LevelB2()
        {
            Buildings.PlaceController.rangeUpgrade = 0.2f;
        }

        public override void Reset()
        {            
            Buildings.PlaceController.rangeUpgrade = 0f;
            Buildings.PlaceController.damageUpgrade = 0f;
        }
    }
   
    public class Level1 : UpgradeIcon
    {
        protected override void Setup()
        {
            SetDescription("UP_BuildingUpgrades_1");
            SetPrice(Global.Config.Upgrades.BuildingUpgrades.Price.level1);
        }
    }

    public class LevelA1 : UpgradeIcon 
    {
        protected override void Setup()
        {
            SetDescription("UP_BuildingUpgrades_A1");
            SetPrice(Global.Config.Upgrades.BuildingUpgrades.Price.levelA1);
        }
    }

    public class LevelA2 : UpgradeIcon 
    {
        protected override void Setup()
        {
            SetDescription("UP_BuildingUpgrades_A2");
            SetPrice(Global.Config.Upgrades.BuildingUpgrades.Price.levelA2);
        }
    }

     public class LevelB1 : UpgradeIcon 
     {
        protected override void Setup()
        {
            SetDescription("UP_BuildingUpgrades_B1");
            SetPrice(Global.Config.Upgrades.BuildingUpgrades.Price.levelB1);
        }
     }

    public class LevelB2 : UpgradeIcon 
    {
        protected override void Setup()
        {
            SetDescription("UP_BuildingUpgrades_B2");
            SetPrice(Global.Config.Upgrades.BuildingUpgrades.Price.levelB2);
        }
    }
}
