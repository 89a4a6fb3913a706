/*
 * Counter button whose count is read from the player's diamonds on each access.
 */
namespace UI
{
    public class UIShopDiamondsCounter : UIButtonWithCountBase
    {
        public override int count { get { return this.player.diamonds; } }
    }
}
