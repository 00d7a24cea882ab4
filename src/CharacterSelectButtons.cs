/*
 * Writes a per-character unlock flag, such as charUnlocked0, for the selected character.
 */
using UnityEngine;

public class CharacterSelectButtons : MonoBehaviour
{
	public int selectedChar;

	public void WatchedRewardedAd()
	{
		PlayerPrefs.SetInt("charUnlocked" + selectedChar, 1);
	}
}
