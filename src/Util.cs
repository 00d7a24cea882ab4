/*
 * Yields once per frame until Time.time passes its start plus seconds.
 */
using System.Collections;
using UnityEngine;

public static class Util
{
	public static IEnumerator WaitForSeconds(float seconds, float step)
	{
		float end = Time.time + seconds;
		while(Time.time < end)
			yield return null;
	}
}
