/*
 * Adds a random 10 to 50 coins, since Next excludes its upper bound.
 */
using UnityEngine;

public class LootBox : MonoBehaviour
{
	public void RestartLootbox()
	{
		GameController.AddCoins(new System.Random().Next(10, 51));
	}
}
