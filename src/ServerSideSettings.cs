/*
 * One shared settings object; popup ads count as on unless usePopupAds holds a value other than 1.
 */
using UnityEngine;

public class ServerSideSettings
{
	private static ServerSideSettings current = new ServerSideSettings();

	public static ServerSideSettings CurrentSettings()
	{
		return current;
	}

	public bool UsePopupAds()
	{
		return PlayerPrefs.GetInt("usePopupAds", 1) == 1;
	}
}
