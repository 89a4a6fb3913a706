// Calls the public jobs of the two platform helper libraries and prints what each gives back.
using System;
using System.Collections.Generic;
using System.Linq;

public static class Program
{
	/// <summary>
	/// Runs the PelsaTia calls and then the MetroGaldaLin calls, each group after its header line,
	/// in the order shown; a call whose result is not printed is followed by a line saying only
	/// that it returned.
	/// </summary>
	public static void Main()
	{
		Console.WriteLine("== PelsaTia");
		var ad = new PelsaTia.Ad();
		ad.ShowAd();
		ad.HideAd();
		// ShowAd and HideAd both run before this line, so GetOutput is read after the pair.
		Console.WriteLine("Ad.GetOutput: " + ad.GetOutput());
		var banner = new PelsaTia.WP8AdMobBanner(0, false, "pub-id");
		banner.SetAnchor(1);
		banner.Show();
		banner.Hide();
		banner.Remove();
		Console.WriteLine("WP8AdMobBanner: shown, hidden and removed");
		// The notification is set for one day after the local time now, then removed with the same
		// first argument, "daily".
		PelsaTia.Notifications.Instance.ScheduleNotification("daily", "Waves", "Come back", DateTime.Now.AddDays(1));
		PelsaTia.Notifications.Instance.RemoveAgent("daily");
		// A null Instance would already have thrown at the two calls above, so this check can only
		// show "scheduled and removed" when reached.
		Console.WriteLine("Notifications.Instance: " + (PelsaTia.Notifications.Instance != null ? "scheduled and removed" : "null"));
		PelsaTia.RemoteNotifications.Instance.Register("device", "app", "en");
		Console.WriteLine("RemoteNotifications.Register: done");
		Console.WriteLine("PhoneName.CanonicalModel: " + (PelsaTia.PhoneName.CanonicalModel ?? "(null)"));
		// The line in the callback is printed only if RequestReview calls it.
		PelsaTia.ReviewRequest.RequestReview("Rate", "Do you like it?", () => Console.WriteLine("ReviewRequest.RequestReview: OnOK called"));
		PelsaTia.Sharer.Share("Waves", "http://localhost/");
		Console.WriteLine("Sharer.Share: done");
		var inApps = new PelsaTia.WP8InApps(new List<string> { "pills_100" });
		// Both handlers are set before Purchase, so any error or purchase that Purchase reports
		// through them is printed.
		inApps.onUnexpectedErrorInStore = error => Console.WriteLine("WP8InApps.Purchase error: " + error);
		inApps.onWasPurchased = id => Console.WriteLine("WP8InApps purchased: " + id);
		inApps.Purchase("pills_100");
		inApps.GetProductReceipts("pills_100", receipt => Console.WriteLine("WP8InApps receipt: " + receipt));
		// Only the number of entries returned is printed, not the prices.
		Console.WriteLine("WP8InApps prices: " + inApps.GetProductPrices().Count);
		Console.WriteLine("WP8ReflectionHelper.GetProperties(Version): " + string.Join(", ", PelsaTia.WP8ReflectionHelper.GetProperties(typeof(Version)).Select(p => p.Name)));

		Console.WriteLine("== MetroGaldaLin");
		var metro = new MetroGaldaLin.MetroInApps(new List<string> { "pills_100" });
		metro.onUnexpectedErrorInStore = error => Console.WriteLine("MetroInApps error: " + error);
		metro.Purchase("pills_100");
		Console.WriteLine("MetroInApps prices: " + metro.GetProductPrices().Count);
		// Unlike the PelsaTia call above, this RequestReview also takes the texts of its two
		// buttons.
		MetroGaldaLin.ReviewRequest.RequestReview("Rate", "Do you like it?", "Yes", "No", () => Console.WriteLine("ReviewRequest.RequestReview: OnOK called"));
		Console.WriteLine("ReflectionHelper.GetProperties(Version): " + string.Join(", ", MetroGaldaLin.ReflectionHelper.GetProperties(typeof(Version)).Select(p => p.Name)));
	}
}
