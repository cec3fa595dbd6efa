public class StageManager {
	private static StageManager _instance;
	
	/// <summary>
	/// The stage's colour sequence, filled by StageData.GetColorSeq.
	/// </summary>
	public int[] _colorSeq = new int[7];
	
	public static StageManager GetInstance() {
		if (_instance == null) {
			_instance = new StageManager();
		}
		return _instance;
	}
}
