/*
 * Awake makes the latest instance the one Instance() returns; it pays either 20 coins for a
 * rewarded video or the collected match coins.
 */
using UnityEngine;

public class MenuMatchOverMP : MonoBehaviour
{
	private static MenuMatchOverMP instance = null;

	public int collectedCoins = 0;

	private void Awake()
	{
		MenuMatchOverMP.instance = this;
	}

	public static MenuMatchOverMP Instance()
	{
		return MenuMatchOverMP.instance;
	}

	public void FinishedRewardedVideo()
	{
		GameController.AddCoins(20);
	}

	public void GiveCollectedCoins()
	{
		GameController.AddCoins(collectedCoins);
		// Zeroed after paying, so a second call adds nothing.
		collectedCoins = 0;
	}
}
