using UnityEngine;

[System.Serializable]
public class sceeenalwayson : MonoBehaviour {
	public void Start()
	{
		// -1 is SleepTimeout.NeverSleep, so the screen stays on while playing.
		Screen.sleepTimeout = -1;
	}

	public void Update()
	{
	}

	public void Main()
	{
	}
}
