/*
 * Sets the refund share for selling buildings by writing a configured percentage for levels 0 to 3
 * into the static PlaceController.salePercents. Each step assigns rather than adds, so the last
 * step applied decides the value, and Reset restores the level 0 percentage.
 */
using UnityEngine;

namespace Upgrades.Economic
{
    public class RefundUpgrade : Upgrade
    {
        public RefundUpgrade()
        {
            Setup(bonusID: "Refund");
        }

        protected override void Level0()
        {
            Buildings.PlaceController.salePercents = Global.Config.Upgrades.Refund.Percents.level0;
        }
       

        protected override void Level1()
        {
            Buildings.PlaceController.salePercents = Global.Config.Upgrades.Refund.Percents.level1;
        }

        protected override void Level2()
        {
            Buildings.PlaceController.salePercents = Global.Config.Upgrades.Refund.Percents.level2;
        }

        protected override void Level3()
        {
            Buildings.PlaceController.salePercents = Global.Config.Upgrades.Refund.Percents.level3;
        }

        public override void Reset()
        {
            Level0();
        }
    }   
}
