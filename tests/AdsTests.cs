/*
 * Exercises the ad reward scripts through stored prefs: a thank-you label shown while ads are
 * counted as viewed, clearing of the ad counters, a loader that grants coins for a finished ad and
 * then loads the level named in Lcache, and a flag that adds a coin amount.
 */
using UnityEngine;
using Xunit;

public class AdsTests : Scene {
	[Fact]
	public void ThanksForAdsShowsWhileViewedThenClearsAfter1_9s() {
		PlayerPrefs.SetInt("addsviewed", 2);
		var verify = Add<adds_view_verify>();
		verify.ads_thank_text = Label();
		// Eighteen frames of 0.1 s reach 1.8 s, inside the 1.9 s the label stays up; two more
		// reach 2.0 s and it is empty.
		Frames(18, 0.1f);
		Assert.Equal("+25 coins\n'Thanks for\n'viewing ads!", Shown(verify.ads_thank_text));
		Assert.Equal(2, verify.amountofadsviewed);
		Frames(2, 0.1f);
		Assert.Equal("", Shown(verify.ads_thank_text));
	}

	[Fact]
	public void NoAdsViewedShowsNothing() {
		var verify = Add<adds_view_verify>();
		verify.ads_thank_text = Label();
		Frames(1, 0.1f);
		Assert.Equal("", Shown(verify.ads_thank_text));
		Assert.Equal(0, verify.amountofadsviewed);
	}

	[Fact]
	public void ClearTheAdCounters() {
		PlayerPrefs.SetInt("addsviewed", 3);
		PlayerPrefs.SetInt("adshowcomplete", 2);
		Add<adds_viewed_clear>();
		Add<start_clear>();
		Frames(1);
		Assert.Equal(0, PlayerPrefs.GetInt("addsviewed"));
		Assert.Equal(0, PlayerPrefs.GetInt("adshowcomplete"));
	}

	static load_game_when_done Loader() {
		var loader = Add<load_game_when_done>();
		loader.showcoins = new GameObject("coins");
		loader.showcoinstxt = new GameObject("coins text");
		return loader;
	}

	[Fact]
	public void FinishedAdGivesCoinsOnceThenLoadsTheCachedLevel() {
		PlayerPrefs.SetInt("coins", 10);
		PlayerPrefs.SetInt("adshowcomplete", 2);
		PlayerPrefs.SetString("Lcache", "l3_optimise");
		var loader = Loader();
		Frames(1);
		Assert.True(loader.showcoins.active);
		Assert.True(loader.showcoinstxt.active);
		// Coins go from 10 to 60, 50 added, before any level loads; four frames later
		// adshowcomplete has dropped from 2 to 1 and coins are still 60, so the reward is paid
		// once.
		Frames(48, 0.1f);
		Assert.Equal(60, PlayerPrefs.GetInt("coins"));
		Assert.Null(Application.loadedLevelName);
		Frames(4, 0.1f);
		Assert.Equal(1, PlayerPrefs.GetInt("adshowcomplete"));
		Assert.Equal("l3_optimise", Application.loadedLevelName);
		Assert.Equal(60, PlayerPrefs.GetInt("coins"));
	}

	[Fact]
	public void LaunchInsteadWinsAndAfter45sTheLevelLoadsWhateverTheState() {
		PlayerPrefs.SetString("Lcache", "l3_optimise");
		var loader = Loader();
		loader.launchinstead = "story";
		// 449 frames of 0.1 s is 44.9 s, short of 45 s; two more pass it, and launchinstead is
		// loaded rather than the Lcache level.
		Frames(449, 0.1f);
		Assert.Null(Application.loadedLevelName);
		Frames(2, 0.1f);
		Assert.Equal("story", Application.loadedLevelName);
	}

	[Fact]
	public void TsgFlagAddsTheCoinsOnce() {
		PlayerPrefs.SetInt("coins", 5);
		var coins = Add<tsg_coins>();
		coins.qtycoins = 20;
		coins.tsgcoins = true;
		Frames(3);
		Assert.Equal(25, PlayerPrefs.GetInt("coins"));
	}
}
