/*
 * Awake makes the latest instance the one Instance() returns; a finished rewarded video adds 20
 * coins.
 */
using UnityEngine;

public class MenuCharacter : MonoBehaviour
{
	private static MenuCharacter instance = null;

	private void Awake()
	{
		MenuCharacter.instance = this;
	}

	public static MenuCharacter Instance()
	{
		return MenuCharacter.instance;
	}

	public void FinishedRewardedVideo()
	{
		GameController.AddCoins(20);
	}
}
