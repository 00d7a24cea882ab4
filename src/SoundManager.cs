/*
 * Plays each sound by its enum name through one AudioSource made when the class is first used.
 */
using UnityEngine;

public enum GameSound {Menu_Coin_ChaChing}

public static class SoundManager
{
	private static AudioSource source = new GameObject().AddComponent<AudioSource>();

	public static void PlaySound2D(GameSound sound, float volume)
	{
		source.PlayOneShot(sound.ToString(), volume);
	}
}
