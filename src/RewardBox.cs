/*
 * Each opening adds a fixed 50 coins.
 */
using UnityEngine;

public class RewardBox : MonoBehaviour
{
	public void OpenBox()
	{
		GameController.AddCoins(50);
	}
}
