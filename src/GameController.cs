/*
 * Keeps the currencies and flags as PlayerPrefs integers; each Add method reads the stored value,
 * with a missing key counting as 0, and writes back the sum, so a negative amount subtracts.
 */
using UnityEngine;

public static class GameController
{
	public static void AddCoins(int amount)
	{
		PlayerPrefs.SetInt("coins", PlayerPrefs.GetInt("coins") + amount);
	}

	public static void AddGems(int amount)
	{
		PlayerPrefs.SetInt("gems", PlayerPrefs.GetInt("gems") + amount);
	}

	public static void AddEarnableCoins(int amount)
	{
		PlayerPrefs.SetInt("earnableCoins", PlayerPrefs.GetInt("earnableCoins") + amount);
	}

	public static void SetEarnableCoinsBonus(bool bonus)
	{
		PlayerPrefs.SetInt("earnableCoinsBonus", bonus ? 1 : 0);
	}

	public static void Save()
	{
		PlayerPrefs.Save();
	}
}
