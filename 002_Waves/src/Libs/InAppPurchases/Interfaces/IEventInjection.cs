/*
 * Declares callbacks that an implementer receives for Soomla store purchases, refunds, restore
 * completion and store errors.
 */
using Soomla.Store;

namespace Libs.InAppPurchases.Interfaces {
    public interface IEventInjection {
        void OnPurchase( PurchasableVirtualItem pvi, string orderId );
        void OnPurchaseRefund( PurchasableVirtualItem pvi );
        void OnRestoreTransactionsFinished( bool finished );
        void OnUnexpectedErrorInStore( int error );
    }
}
