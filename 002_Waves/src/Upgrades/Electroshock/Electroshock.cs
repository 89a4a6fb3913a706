/*
 * Connects the ElectricShock bonus to the upgrade tree under the ID "Electroshock". Each level
 * step from 0 to 3 is passed to the instance GetInstance returns. The icons read their prices from
 * the ElectricShock config section. With no instance, the steps do nothing and CanUseUpgrade
 * returns false.
 */
using UnityEngine;

using Bonuses;

namespace Upgrades.Electroshock
{
    public class ElectroshockUpgrade : Upgrade
    {
        public ElectroshockUpgrade()
        {
            Setup(bonusID: "Electroshock");
        }

        /// <summary>
        /// A fresh GetInstance lookup on every read, so each level method checks for null and then
        /// looks up again to make the call.
        /// </summary>
        protected ElectricShock electroshock { get { return ElectricShock.GetInstance(); } }

        protected override void Level0()
        {
            if (electroshock != null)
            {
                electroshock.UpgradeToLevel0();
            }
        }

        protected override void Level1()
        {
            if (electroshock != null) 
            {
                electroshock.UpgradeToLevel1();
            }
        }

        protected override void Level2()
        {            
             if (electroshock != null) 
            {
                electroshock.UpgradeToLevel2();
            }
        }

        protected override void Level3()
        {            
             if (electroshock != null) 
            {
                electroshock.UpgradeToLevel3();
            }
        }

        /// <summary>
        /// Drops the shock back to level 0, and does nothing if no instance exists.
        /// </summary>
        public override void Reset()
        {
            Level0();
        }

        /// <summary>
        /// Logs the name and whether an instance exists on every call; the upgrade is usable only
        /// when one does.
        /// </summary>
        public override bool CanUseUpgrade()
        {
            Debug.Log(name + " - CanUseUpgrade " + (electroshock != null));
            return electroshock != null;
        }
    }    

    public class Level1 : UpgradeIcon
    {
        protected override void Setup()
        {
            SetDescription("UP_Electroshock_1");
            SetPrice(Global.Config.Upgrades.ElectricShock.Price.level1);
        }
    }

    public class Level2 : UpgradeIcon 
    {
        protected override void Setup()
        {
            SetDescription("UP_Electroshock_2");
            SetPrice(Global.Config.Upgrades.ElectricShock.Price.level2);
        }
    }

    public class Level3 : UpgradeIcon 
    {
        protected override void Setup()
        {
            SetDescription("UP_Electroshock_3");
            SetPrice(Global.Config.Upgrades.ElectricShock.Price.level3);
        }
    }
}
