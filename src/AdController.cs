/*
 * Routes rewarded-video results to the reward they were requested for, and gates Unity Ads
 * interstitials by a timer and a call count. ShowRewardedVideoAd stores the RewardID, mutes audio
 * and sets inAd. MyAdsManager reports back through OnAdsResult, and RewardedVideoWatched grants
 * the reward for the stored ID before AdDone clears inAd, restarts the interstitial timer and
 * restores volume. The noAds flag, loaded in Awake, switches off interstitials only, not rewarded
 * videos. Awake sets the static instance, which survives scene loads.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using SmartQ;
using System.Collections;

public class AdController : MonoBehaviour
{
	/// <summary>
	/// The ID stored by ShowRewardedVideoAd picks which branch of RewardedVideoWatched grants the
	/// reward.
	/// </summary>
	public enum RewardID {FREE_GEMS, COINS_20, POWER_UP, RE_SPIN, PRIZE_BOX_COINS, MORE_BATTLE_COINS, CHAR_UNLOCK}

	private static AdController instance = null;

    public static bool inAd = false;
    public static bool inInterstitialAd = false;
    public static int noAds = 0;

	[SerializeField] private WatchAgainMenu watchAgainMenu = null;
	[SerializeField] private LootBox lootbox = null;
	[SerializeField] private RewardBox rewardBox = null;
	[SerializeField] private MenuStart startMenu = null;
	[SerializeField] private GameObject newEventWindow = null;
	[SerializeField] private CharacterSelectButtons charSelect = null;
	[SerializeField] private DailyPrize dailyPrizeBox = null;
	[SerializeField] private GameObject specialOfferWindow = null;

	private float interstitialTime = 0;
	private float interstitialCount = 0;

	public static bool vidOffered = false;
	private RewardID rewardID;

	private bool bannerLoaded = false;
	private Job showBannerJob;


	private string gameId = "YOUR_UNITY_ADS_GAME_ID";

	private void Awake()
	{
		AdController.instance = this;
		DontDestroyOnLoad(gameObject);

		AdController.noAds = PlayerPrefs.GetInt("noAds", 0);

		MyAdsManager.Instance.SetCallback(OnAdsResult);
	}


	public static AdController Instance()
	{
		return AdController.instance;
	}

	private void Start()
	{
		// The first interstitial waits ten minutes after start, while RestartInterstitialTime sets
		// later waits to six minutes.
		interstitialTime = Time.time + 600.0f;
		interstitialCount = 0;

		if(Advertisement.isSupported)
			Advertisement.Initialize(gameId, true);


	}

	public void RewardedVideoWatched(ShowResult result)
	{
		if(result == ShowResult.Finished)
		{

			AnalyticsManager.CustomEvent("WatchedRewardedAd", null);

            if(rewardID == RewardID.COINS_20)
			{
				if(MenusManager.Instance().GetCurMenuType() == MenuType.MP_MATCH_OVER)
					MenuMatchOverMP.Instance().FinishedRewardedVideo();
                else if(MenusManager.Instance().GetCurMenuType() == MenuType.CHARACTER)
                    MenuCharacter.Instance().FinishedRewardedVideo();
			}
			else if(rewardID == RewardID.FREE_GEMS)
			{
				watchAgainMenu.FinishedRewardedVideo();
			}
			else if(rewardID == RewardID.POWER_UP)
			{
				PerkPrompt.Instance().RewardWithBonusGun();
			}
			else if(rewardID == RewardID.RE_SPIN)
			{
				lootbox.RestartLootbox();
			}
			else if(rewardID == RewardID.PRIZE_BOX_COINS)
			{
				rewardBox.OpenBox();
			}
			else if(rewardID == RewardID.MORE_BATTLE_COINS)
			{
				GameController.AddEarnableCoins(25);
				GameController.SetEarnableCoinsBonus(true);

				startMenu.UpdateEarnableCoinsUI();
				newEventWindow.SetActive(false);
			}
			else if(rewardID == RewardID.CHAR_UNLOCK)
			{
				charSelect.WatchedRewardedAd();
			}

			// Only a finished video clears vidOffered, but AdDone still runs for skipped ones so
			// audio and inAd are restored.
			vidOffered = false;
		}

		AdDone(result);
	}

	private void AdDone(ShowResult result)
	{
		inAd = false;

		RestartInterstitialTime();

		// With no saved "sound" key, audio defaults to on.
		if(PlayerPrefs.HasKey("sound"))
		{
			if(PlayerPrefs.GetInt("sound") == 1)
				AudioListener.volume = 1.0f;
			else
				AudioListener.volume = 0.0f;
		}
		else
		{
			AudioListener.volume = 1.0f;
		}
	}

	private void RestartInterstitialTime()
	{
		interstitialTime = Time.time + 360.0f;
		interstitialCount = 0;
	}

	public bool UsingInterstitials()
	{

		return (noAds == 0 && ServerSideSettings.CurrentSettings().UsePopupAds());
	}

	public bool ShowInterstitialAd()
	{
		interstitialCount++;

		// A call before the deadline is refused only while the count is below 2. For example, the
		// first early call (count 1) returns false, and a second early call (count 2) may show an
		// ad.
		if(!UsingInterstitials() || ((Time.time < interstitialTime) && interstitialCount < 2))
			return false;


		if (Advertisement.IsReady("video"))
		{
			inInterstitialAd = true;
			// The interstitial flag clears and the timer restarts after five seconds, independent
			// of the show callback.
			StartCoroutine(WaitThenNoInsterstitial(5.0f));
			
			ShowOptions options = new ShowOptions();
			options.resultCallback = AdDone;

			Advertisement.Show ("video", options);

			// Muted after the show request; AdDone restores volume when the result callback fires.
			AudioListener.volume = 0.0f;

			specialOfferWindow.SetActive(true);
        }
		else
			return false;

		return true;
	}

	private IEnumerator WaitThenNoInsterstitial(float waitTime)
	{
		yield return Util.WaitForSeconds(waitTime, 0.1f);
		inInterstitialAd = false;
		RestartInterstitialTime();
	}

	public bool IsRewardedVideoAvailable()
	{
		return MyAdsManager.Instance.IsAdsAvailable();
	}

	public void ShowRewardedVideoAd(RewardID reward)
	{
		rewardID = reward;

		AudioListener.volume = 0.0f;

		inAd = true;

		MyAdsManager.Instance.ShowAds();
	}

	public void ShowBannerAd()
	{
	}

	public void HideBannerAd()
	{
	}

	public void NoAdsPurchased()
	{
		AdController.noAds = 1;
		PlayerPrefs.SetInt("noAds", 1);
		GameController.Save();
		SoundManager.PlaySound2D(GameSound.Menu_Coin_ChaChing, 1.0f);
		dailyPrizeBox.CheckNoAds();
	}

    public void OnAdsResult(bool result)
    {
        // Any unsuccessful result is treated as skipped, so no reward is granted.
        RewardedVideoWatched(result ? ShowResult.Finished : ShowResult.Skipped);
    }
}
