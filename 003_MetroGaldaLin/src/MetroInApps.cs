/*
 * Stands in for an in-app store in the editor: purchases and price lookups both report an error
 * through onUnexpectedErrorInStore, and prices come back empty.
 */
using System;
using System.Collections.Generic;

namespace MetroGaldaLin
{
    public class MetroInApps
    {
        public Action<string> onWasPurchased;
        public Action<string> onWasNotPurchased;
        public Action<string> onUnexpectedErrorInStore;
        bool DEBUG = false;

        Dictionary<string, string> ItemPrices = new Dictionary<string, string>();

        public MetroInApps(List<string> itemIds)
        {
            // Mock implementation
        }

        public void Purchase(string productKey)
        {
            // Mock implementation - always fails in editor
            if (onUnexpectedErrorInStore != null)
            {
                // The null check above lets callers leave this handler unset; the product key is
                // ignored.
                onUnexpectedErrorInStore("Running in editor");
            }
        }

        public Dictionary<string, string> GetProductPrices()
        {
            // Mock implementation - returns empty prices
            if (onUnexpectedErrorInStore != null)
            {
                onUnexpectedErrorInStore("Running in editor");
            }
            // Hands back the dictionary itself rather than a copy, so a caller's changes persist
            // across calls.
            return ItemPrices;
        }
    }
}
