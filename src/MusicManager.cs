using UnityEngine;

/// <summary>
/// There is no audio device nor sound file here: a sound effect is reported on the log.
/// </summary>
public class MusicManager {
	private static MusicManager _instance;
	
	public static MusicManager GetInstance() {
		if (_instance == null) {
			_instance = new MusicManager();
		}
		return _instance;
	}
	
	public void PlaySE(int se, int volume, int channel) {
		Debug.Log("SE " + se + " at volume " + volume + " on channel " + channel);
	}
}
