/*
 * xUnit builds a new GameTests for each test, so every test starts with cleared PlayerPrefs and a
 * newly loaded scene whose Awake calls replace the singleton instances.
 */
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class GameTests
{
	private AdController ads;

	public GameTests()
	{
		PlayerPrefs.DeleteAll();
		Scene.Load();
		ads = AdController.Instance();
	}

	[Fact]
	public void RewardedVideosGiveTheirRewardOnlyWhenFinished()
	{
		MenusManager.Instance().SetCurMenuType(MenuType.CHARACTER);
		ads.ShowRewardedVideoAd(AdController.RewardID.FREE_GEMS);
		// The skipped ad must not count, so the totals asserted below come only from finished ads.
		Advertisement.Close(ShowResult.Skipped);
		foreach(AdController.RewardID reward in Enum.GetValues<AdController.RewardID>())
		{
			ads.ShowRewardedVideoAd(reward);
			Advertisement.Close(ShowResult.Finished);
		}
		Assert.Equal(5, PlayerPrefs.GetInt("gems"));
		Assert.Equal(1, PlayerPrefs.GetInt("bonusGun"));
		Assert.Equal(25, PlayerPrefs.GetInt("earnableCoins"));
		Assert.Equal(1, PlayerPrefs.GetInt("charUnlocked0"));
		Assert.InRange(PlayerPrefs.GetInt("coins"), 80, 120);
		Assert.Equal(1.0f, AudioListener.volume);
	}

	[Fact]
	public void OpeningTheMatchOverMenuGivesCollectedCoinsOnce()
	{
		GameObject menu = MenuMatchOverMP.Instance().gameObject;
		MenuMatchOverMP.Instance().collectedCoins = 35;
		menu.SetActive(true);
		// In the stub, switching the menu off and on runs OnEnable again, so this checks that the
		// coins are not paid a second time.
		menu.SetActive(false);
		menu.SetActive(true);
		Assert.Equal(35, PlayerPrefs.GetInt("coins"));
	}

	[Fact]
	public void SecondPopupRequestIsShownAndClearsAfterFiveSeconds()
	{
		Assert.False(ads.ShowInterstitialAd());
		Assert.True(ads.ShowInterstitialAd());
		Assert.True(AdController.inInterstitialAd);
		// Sixty frames of 0.1 seconds move stub time on by 6 seconds, past the five-second wait,
		// and step each pending coroutine once per frame.
		for(int i = 0; i < 60; i++)
			MonoBehaviour.Frame(0.1f);
		Assert.False(AdController.inInterstitialAd);
	}

	[Fact]
	public void NoAdsPurchasedRefusesPopups()
	{
		// After the purchase even the second request is refused, though without it that request is
		// shown.
		ads.NoAdsPurchased();
		Assert.False(ads.ShowInterstitialAd());
		Assert.False(ads.ShowInterstitialAd());
	}
}
