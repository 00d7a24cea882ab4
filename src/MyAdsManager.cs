/*
 * Shows ads for the rewardedVideo placement: SetCallback puts a handler in the options that
 * ShowAds passes on, and the handler reports true only when the result is Finished.
 */
using System;
using UnityEngine.Advertisements;

public class MyAdsManager
{
	public static MyAdsManager Instance = new MyAdsManager();

	private ShowOptions options = new ShowOptions();

	public void SetCallback(Action<bool> callback)
	{
		options.resultCallback = result => callback(result == ShowResult.Finished);
	}

	public bool IsAdsAvailable()
	{
		return Advertisement.IsReady("rewardedVideo");
	}

	public void ShowAds()
	{
		Advertisement.Show("rewardedVideo", options);
	}
}
