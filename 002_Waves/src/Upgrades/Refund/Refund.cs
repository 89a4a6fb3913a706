/*
 * Icons for the three purchasable refund levels; each sets its description key and takes its price
 * from the Refund config section, while RefundUpgrade applies the percentages.
 */
namespace Upgrades.Refund
{
    public class Level1 : UpgradeIcon
    {
        protected override void Setup()
        {
            SetDescription("UP_Refund_1");
            SetPrice(Global.Config.Upgrades.Refund.Price.level1);
        }
    }

    public class Level2 : UpgradeIcon 
    {
        protected override void Setup()
        {
            SetDescription("UP_Refund_2");
            SetPrice(Global.Config.Upgrades.Refund.Price.level2);
        }
    }

    public class Level3 : UpgradeIcon 
    {
        protected override void Setup()
        {
            SetDescription("UP_Refund_3");
            SetPrice(Global.Config.Upgrades.Refund.Price.level3);
        }
    }
}
