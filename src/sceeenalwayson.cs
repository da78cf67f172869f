using UnityEngine;

[System.Serializable]
public class sceeenalwayson : MonoBehaviour {
	public void Start()
	{
		// The screen stays on while playing.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
	}

	public void Update()
	{
	}

	public void Main()
	{
	}
}
