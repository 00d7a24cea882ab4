/*
 * Awake makes the latest instance the one Instance() returns; RewardWithBonusGun stores 1 under
 * bonusGun.
 */
using UnityEngine;

public class PerkPrompt : MonoBehaviour
{
	private static PerkPrompt instance = null;

	private void Awake()
	{
		PerkPrompt.instance = this;
	}

	public static PerkPrompt Instance()
	{
		return PerkPrompt.instance;
	}

	public void RewardWithBonusGun()
	{
		PlayerPrefs.SetInt("bonusGun", 1);
	}
}
