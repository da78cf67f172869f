/*
 * Plays voice clips in response to a kill flag held in PlayerPrefs. Update checks every eleventh
 * frame and consumes the "killsound" flag while "bomb" is 0. Every fifth consumed kill steps a
 * fixed 17-position sequence that chooses one of five clips.
 */
using System;
using UnityEngine;

[Serializable]
public class voicescript : MonoBehaviour
{
	public AudioClip voicesound1;

	public AudioClip voicesound2;

	public AudioClip voicesound3;

	public AudioClip voicesound4;

	public AudioClip voicesound5;

	public int Rrand;

	public int count;

	public int count2;

	public int listcount;

	public void Start()
	{
	}

	public void Update()
	{
		// The check below runs once count passes 10, so it runs about every eleventh frame.
		count++;
		if (count > 10)
		{
			count = 0;
			if (PlayerPrefs.GetInt("bomb") == 0 && PlayerPrefs.GetInt("killsound") == 1)
			{
				// Clearing the flag counts each kill once, even when no clip ends up playing.
				PlayerPrefs.SetInt("killsound", 0);
				count2++;
				if (count2 > 4)
				{
					count2 = 0;
					listcount++;
					// listcount wraps from 16 back to 0, and position 1 has no entry, so Rrand
					// keeps its previous value there.
					if (listcount > 16)
					{
						listcount = 0;
					}
					if (listcount == 0)
					{
						Rrand = 1;
					}
					if (listcount == 2)
					{
						Rrand = 3;
					}
					if (listcount == 3)
					{
						Rrand = 5;
					}
					if (listcount == 4)
					{
						Rrand = 4;
					}
					if (listcount == 5)
					{
						Rrand = 3;
					}
					if (listcount == 6)
					{
						Rrand = 2;
					}
					if (listcount == 7)
					{
						Rrand = 1;
					}
					if (listcount == 8)
					{
						Rrand = 5;
					}
					if (listcount == 9)
					{
						Rrand = 4;
					}
					if (listcount == 10)
					{
						Rrand = 1;
					}
					if (listcount == 11)
					{
						Rrand = 2;
					}
					if (listcount == 12)
					{
						Rrand = 3;
					}
					if (listcount == 13)
					{
						Rrand = 1;
					}
					if (listcount == 14)
					{
						Rrand = 5;
					}
					if (listcount == 15)
					{
						Rrand = 2;
					}
					if (listcount == 16)
					{
						Rrand = 4;
					}
					// Each clip plays at the world origin, and an Rrand outside 1 to 5 plays
					// nothing.
					if (Rrand == 1)
					{
						AudioSource.PlayClipAtPoint(voicesound1, Vector3.zero);
					}
					if (Rrand == 2)
					{
						AudioSource.PlayClipAtPoint(voicesound2, Vector3.zero);
					}
					if (Rrand == 3)
					{
						AudioSource.PlayClipAtPoint(voicesound3, Vector3.zero);
					}
					if (Rrand == 4)
					{
						AudioSource.PlayClipAtPoint(voicesound4, Vector3.zero);
					}
					if (Rrand == 5)
					{
						AudioSource.PlayClipAtPoint(voicesound5, Vector3.zero);
					}
				}
			}
		}
	}

	public void Main()
	{
	}
}
