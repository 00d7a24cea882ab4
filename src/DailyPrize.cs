/*
 * Shows the no-ads button only while AdController.noAds is 0.
 */
using UnityEngine;

public class DailyPrize : MonoBehaviour
{
	[SerializeField] private GameObject noAdsButton = null;

	public void CheckNoAds()
	{
		noAdsButton.SetActive(AdController.noAds == 0);
	}
}
