/*
 * Presents an in-app store with callbacks for purchase outcomes, answering every call
 * synchronously: receipts are text built from the product id, every purchase reports an error, and
 * prices come from an internal dictionary that the constructor leaves empty.
 */
using System;
using System.Collections.Generic;

namespace PelsaTia {
	public class WP8InApps  {
		
		/// <summary>
		/// Callers assign these; within this class only onUnexpectedErrorInStore is ever invoked.
		/// </summary>
		public Action<string> onWasPurchased;
		public Action<string> onWasNotPurchased;
		public Action<string> onUnexpectedErrorInStore;
		
		Dictionary<string, string> ItemPrices = new Dictionary<string, string>();
		
		public WP8InApps(List<string> itemIds)
		{
		}
		
		public void GetProductReceipts(string productId, Action<string> onRecieve)
		{
			// Calls back at once with the product id plus a fixed suffix, e.g. "abc" gives "abc -
			// receipt in editor"; a null callback is skipped.
			if(onRecieve != null) onRecieve(productId + " - receipt in editor");
		
		}
		
		public void Purchase (string productKey)
		{
			if(onUnexpectedErrorInStore != null) onUnexpectedErrorInStore("Missing real libary");
		}

        public Dictionary<string, string> GetProductPrices()
        {
            // Returns the dictionary itself rather than a copy, so a caller's edits change what
            // later calls see.
            return ItemPrices;
        }
		
	}
	
}
