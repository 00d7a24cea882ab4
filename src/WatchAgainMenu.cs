/*
 * Adds 5 gems when told that a rewarded video finished.
 */
using UnityEngine;

public class WatchAgainMenu : MonoBehaviour
{
	public void FinishedRewardedVideo()
	{
		GameController.AddGems(5);
	}
}
