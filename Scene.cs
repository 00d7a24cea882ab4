// The example host: it loads the scene the scripts expect and plays the jobs once.
using System;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public static class Scene
{
	public static void Load()
	{
		GameObject menus = new GameObject();
		menus.AddComponent<MenusManager>();
		menus.AddComponent<MenuCharacter>();
		menus.AddComponent<PerkPrompt>();
		GameObject matchOver = new GameObject();
		// Deactivated before its components are added, so the stub calls their Awake but not
		// OnEnable until Main activates the object.
		matchOver.SetActive(false);
		matchOver.AddComponent<MenuMatchOverMP>();
		matchOver.AddComponent<AfterMatchCoins>();
		// The stub assigns the values after each type parameter to that component's non-public
		// instance fields in the order reflection lists them, which is how AdController, MenuStart
		// and DailyPrize get their references here.
		menus.AddComponent<AdController>(menus.AddComponent<WatchAgainMenu>(), menus.AddComponent<LootBox>(),
			menus.AddComponent<RewardBox>(), menus.AddComponent<MenuStart>(menus.AddComponent<Text>()), new GameObject(),
			menus.AddComponent<CharacterSelectButtons>(), menus.AddComponent<DailyPrize>(new GameObject()), new GameObject());
	}

	public static void Main()
	{
		Load();
		MenuMatchOverMP.Instance().collectedCoins = 35;
		MenuMatchOverMP.Instance().gameObject.SetActive(true);
		MenusManager.Instance().SetCurMenuType(MenuType.MP_MATCH_OVER);
		AdController.Instance().ShowRewardedVideoAd(AdController.RewardID.COINS_20);
		// Runs the result callback of the latest Advertisement.Show with Finished, as if that ad
		// had played to the end.
		Advertisement.Close(ShowResult.Finished);
		MonoBehaviour.Frame(600.0f);
		Console.WriteLine(PlayerPrefs.GetInt("coins") + " " + AdController.Instance().ShowInterstitialAd());
		AdController.Instance().NoAdsPurchased();
		Console.WriteLine(AdController.Instance().ShowInterstitialAd());
	}
}
