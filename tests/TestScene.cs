using UnityEngine;
using Xunit;

// The engine, StageData and the managers are single shared instances: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Builds the scene as the example does, with a stage table the test writes, and starts it.
/// </summary>
public static class TestScene {
	/// <summary>
	/// A 14 x 9 table: a blank board of 11 rows, header zeros and a cube type count of 5.
	/// </summary>
	public static int[,] Table() {
		int[,] table = new int[14, 9];
		table[13, 0] = 5;
		return table;
	}
	
	public static GameEngine Start(int stage, int[,] table, bool autoGenerateLevelData) {
		GameEngine engine = Program.BuildScene(stage, autoGenerateLevelData);
		if (table != null) {
			typeof(StageData).GetField("stage" + stage + "Data").SetValue(StageData.GetInstance(), table);
		}
		MonoBehaviour.RunFrame();
		return engine;
	}
}
