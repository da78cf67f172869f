/*
 * Declares a component whose only method, Main, does nothing.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class rotate_tri_side_side : MonoBehaviour {
	public void Main()
	{
	}
}
