// Stand-in for Soomla's PurchasableVirtualItem (Soomla.Store): the store item that purchase events name; the game only passes it on, and nothing is sold here.
namespace Soomla.Store
{
	public class PurchasableVirtualItem
	{
	}
}
