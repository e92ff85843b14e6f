// Stand-in for the Appnext advert plug-in: it reaches no advert service and only prints what the
// plug-in would do.
using System;

/// <summary>
/// Caches and shows adverts by placement id.
/// </summary>
public static class appnextAndroid {
	public static void cacheAd (string id) {
		Console.WriteLine("advert cached: "+id);
	}
	public static void showPopupInActivity (string id) {
		Console.WriteLine("advert shown: "+id);
	}
}
