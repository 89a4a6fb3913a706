/*
 * Exercises the PelsaTia and MetroGaldaLin library wrappers as they answer off their platform:
 * ads, sharing, notifications, review requests, in-app stores and reflection helpers. Each test
 * calls the wrapper directly and checks what comes back or which callbacks fire.
 */
namespace Tests;

using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class LibrariesTests
{
	/// <summary>
	/// Two public properties, one of them static, and one private: the helpers must list only the
	/// two public ones.
	/// </summary>
	private class Sample
	{
		public int Visible { get; set; }
		public static string Shared { get; set; }
		private int Hidden { get; set; }
	}

	[Fact]
	public void PelsaTiaAdsBannerShareAndPhoneNameAnswerAsTheLibrarySays()
	{
		var ad = new PelsaTia.Ad();
		ad.ShowAd();
		ad.HideAd();
		var banner = new PelsaTia.WP8AdMobBanner(0, true, "pub");
		banner.Show();
		banner.Remove();
		PelsaTia.Sharer.Share("text", null);
		// After show, hide, a banner and a share, the ad's output still reads "empty string".
		Assert.Equal("empty string", ad.GetOutput());
		Assert.Null(PelsaTia.PhoneName.CanonicalModel);
	}

	[Fact]
	public void PelsaTiaNotificationsAreOneInstanceThatTakesAnything()
	{
		var first = PelsaTia.Notifications.Instance;
		first.ScheduleNotification("id", null, null, DateTime.MinValue);
		first.RemoveAgent("unknown");
		PelsaTia.RemoteNotifications.Instance.Register(null, null, null);
		Assert.Same(first, PelsaTia.Notifications.Instance);
		Assert.Same(PelsaTia.RemoteNotifications.Instance, PelsaTia.RemoteNotifications.Instance);
	}

	[Fact]
	public void ReviewRequestsConfirmAtOnceAndAcceptNoCallback()
	{
		int confirmed = 0;
		// Each call with a callback confirms at once, once; the two with null must not throw, so
		// the count ends at 2.
		PelsaTia.ReviewRequest.RequestReview("t", "m", () => confirmed++);
		MetroGaldaLin.ReviewRequest.RequestReview("t", "m", "y", "n", () => confirmed++);
		PelsaTia.ReviewRequest.RequestReview("t", "m", null);
		MetroGaldaLin.ReviewRequest.RequestReview("t", "m", "y", "n", null);
		Assert.Equal(2, confirmed);
	}

	[Fact]
	public void WP8InAppsPurchaseReportsAStoreErrorAndReceiptsCarryTheProduct()
	{
		var store = new PelsaTia.WP8InApps(new List<string> { "pills" });
		var results = new List<string>();
		store.onWasPurchased = id => results.Add("bought " + id);
		store.onUnexpectedErrorInStore = e => results.Add("error " + e);
		store.Purchase("pills");
		store.GetProductReceipts("pills", r => results.Add(r));
		// The purchase raises only the store error, never onWasPurchased, and the receipt is built
		// from the product's id.
		Assert.Equal(new[] { "error Missing real libary", "pills - receipt in editor" }, results);
		Assert.Empty(store.GetProductPrices());
		// Each call hands back the same empty object.
		Assert.Same(store.GetProductPrices(), store.GetProductPrices());
	}

	[Fact]
	public void MetroInAppsRaiseOnlyTheStoreErrorForPurchasesAndPrices()
	{
		var store = new MetroGaldaLin.MetroInApps(new List<string> { "pills" });
		var results = new List<string>();
		store.onWasPurchased = id => results.Add("bought");
		store.onWasNotPurchased = id => results.Add("not bought");
		store.onUnexpectedErrorInStore = e => results.Add(e);
		store.Purchase("pills");
		var prices = store.GetProductPrices();
		// The purchase and the price query each raise the error once, so two entries; neither
		// purchase callback fires.
		Assert.Equal(new[] { "Running in editor", "Running in editor" }, results);
		Assert.Empty(prices);
		// With no error handler, a purchase adds nothing and does not throw.
		store.onUnexpectedErrorInStore = null;
		store.Purchase("pills");
		Assert.Equal(2, results.Count);
	}

	[Fact]
	public void ReflectionHelpersListPublicPropertiesInAFreshList()
	{
		foreach (var list in new[] { PelsaTia.WP8ReflectionHelper.GetProperties(typeof(Sample)), MetroGaldaLin.ReflectionHelper.GetProperties(typeof(Sample)) })
		{
			Assert.Equal(new[] { "Shared", "Visible" }, list.Select(p => p.Name).OrderBy(n => n));
			// Clearing each returned list, then getting two again, shows every call builds a new
			// list.
			list.Clear();
		}
		Assert.Equal(2, MetroGaldaLin.ReflectionHelper.GetProperties(typeof(Sample)).Count);
	}
}
