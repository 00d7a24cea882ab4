/*
 * Tracks which menu is open, starting at START; the MenusManager whose Awake ran last becomes the
 * instance that other code reads and sets.
 */
using UnityEngine;

public enum MenuType {START, CHARACTER, MP_MATCH_OVER}

public class MenusManager : MonoBehaviour
{
	private static MenusManager instance = null;

	private MenuType curMenuType = MenuType.START;

	private void Awake()
	{
		MenusManager.instance = this;
	}

	public static MenusManager Instance()
	{
		return MenusManager.instance;
	}

	public void SetCurMenuType(MenuType menuType)
	{
		curMenuType = menuType;
	}

	public MenuType GetCurMenuType()
	{
		return curMenuType;
	}
}
