/*
 * Connects the Adrenaline bonus to the upgrade tree. AdrenalineUpgrade turns each level step into
 * a call on the current Adrenaline instance. The Level1 to Level3 icons give each step its
 * description key and configured price. The instance is looked up again on every use, so when no
 * Adrenaline exists every level step does nothing and CanUseUpgrade returns false.
 */
using UnityEngine;

using Bonuses;

namespace Upgrades.Adrenalines
{
    public class AdrenalineUpgrade : Upgrade
    {
        public AdrenalineUpgrade()
        {
            Setup(bonusID: "Adrenaline");
        }

        /// <summary>
        /// Not cached: each read calls GetInstance, so the null check and the call that follows
        /// each do their own lookup.
        /// </summary>
        protected Adrenaline adrenaline { get { return Adrenaline.GetInstance(); } }

        protected override void Level0()
        {
            if (adrenaline != null)
            {
                adrenaline.UpgradeToLevel0();
            }
        }

        protected override void Level1()
        {
            if (adrenaline != null) 
            {
                adrenaline.UpgradeToLevel1();
            }
        }

        protected override void Level2()
        {            
             if (adrenaline != null) 
            {
                adrenaline.UpgradeToLevel2();
            }
        }

        protected override void Level3()
        {            
             if (adrenaline != null) 
            {
                adrenaline.UpgradeToLevel3();
            }
        }

        /// <summary>
        /// Going back to level 0 uses the same null-guarded path as buying a level.
        /// </summary>
        public override void Reset()
        {
            Level0();
        }

        /// <summary>
        /// Logs the upgrade name with the result on every call, and allows the upgrade only while
        /// an Adrenaline instance exists.
        /// </summary>
        public override bool CanUseUpgrade()
        {
            Debug.Log(name + " - CanUseUpgrade " + (adrenaline != null));
            return adrenaline != null;
        }
    }    

    /// <summary>
    /// Level1, Level2 and Level3 are reused as class names in other upgrade namespaces; only the
    /// namespace tells them apart.
    /// </summary>
    public class Level1 : UpgradeIcon
    {
        protected override void Setup()
        {
            SetDescription("UP_Adrenaline_1");
            SetPrice(Global.Config.Upgrades.Adrenaline.Price.level1);
        }

    }

    public class Level2 : UpgradeIcon 
    {
        protected override void Setup()
        {
            SetDescription("UP_Adrenaline_2");
            SetPrice(Global.Config.Upgrades.Adrenaline.Price.level2);
        }
    }

    public class Level3 : UpgradeIcon 
    {
        protected override void Setup()
        {
            SetDescription("UP_Adrenaline_3");
            SetPrice(Global.Config.Upgrades.Adrenaline.Price.level3);
        }
    }
}
