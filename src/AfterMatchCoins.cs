/*
 * Gives the parent match-over menu its collected coins each time this object is enabled.
 */
using UnityEngine;

public class AfterMatchCoins : MonoBehaviour
{
	private void OnEnable()
	{
		MenuMatchOverMP menu = GetComponentInParent<MenuMatchOverMP>();
		if(menu != null)
		{
			menu.GiveCollectedCoins();
        }
	}


}
