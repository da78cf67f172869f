/*
 * Attaches as a component but has no behaviour, since Main is empty.
 */
using System;
using UnityEngine;

[Serializable]
public class count_down_min_sec : MonoBehaviour
{
	public void Main()
	{
	}
}
