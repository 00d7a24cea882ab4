/*
 * Shows the stored earnable-coin count, 0 when unset, in the assigned Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuStart : MonoBehaviour
{
	[SerializeField] private Text earnableCoinsText = null;

	public void UpdateEarnableCoinsUI()
	{
		earnableCoinsText.text = PlayerPrefs.GetInt("earnableCoins").ToString();
	}
}
