/*
 * Links the Bomb bonus to the upgrade tree. BombUpgrade sends each level step (0 to 3) to whatever
 * Bomb instance GetInstance returns. The three icon classes carry the description key and
 * configured price for each level. A missing Bomb makes each level step a no-op and CanUseUpgrade
 * false.
 */
using UnityEngine;

using Bonuses;

namespace Upgrades.Bombs
{
    public class BombUpgrade : Upgrade
    {
        public BombUpgrade()
        {
            Setup(bonusID: "Bomb");
        }

        /// <summary>
        /// Looked up again on each read rather than stored, so a Bomb created later is picked up.
        /// </summary>
        protected Bomb bomb { get { return Bomb.GetInstance(); } }

        protected override void Level0()
        {
            if (bomb != null)
            {
                bomb.UpgradeToLevel0();
            }
        }

        protected override void Level1()
        {
            if (bomb != null) 
            {
                bomb.UpgradeToLevel1();
            }
        }

        protected override void Level2()
        {            
             if (bomb != null) 
            {
                bomb.UpgradeToLevel2();
            }
        }

        protected override void Level3()
        {            
             if (bomb != null) 
            {
                bomb.UpgradeToLevel3();
            }
        }

        /// <summary>
        /// Returns the bomb to its base level through Level0.
        /// </summary>
        public override void Reset()
        {
            Level0();
        }

        /// <summary>
        /// Writes the upgrade name and whether a Bomb exists to the log on every call, then returns
        /// that same check.
        /// </summary>
        public override bool CanUseUpgrade()
        {
            Debug.Log(name + " - CanUseUpgrade " + (bomb != null));
            return bomb != null;
        }
    }    

    public class Level1 : UpgradeIcon
    {
        protected override void Setup()
        {
            SetDescription("UP_Bomb_1");
            SetPrice(Global.Config.Upgrades.Bomb.Price.level1);
        }
    }

    public class Level2 : UpgradeIcon 
    {
        protected override void Setup()
        {
            SetDescription("UP_Bomb_2");
            SetPrice(Global.Config.Upgrades.Bomb.Price.level2);
        }
    }

    public class Level3 : UpgradeIcon 
    {
        protected override void Setup()
        {
            SetDescription("UP_Bomb_3");
            SetPrice(Global.Config.Upgrades.Bomb.Price.level3);
        }
    }
}
