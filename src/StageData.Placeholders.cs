using System.Reflection;

public partial class StageData {
	/// <summary>
	/// The hand-made stage tables are not in this source. Each stage 1 to MapPanel.STAGE_NUM gets
	/// its own placeholder table of 14 x 9: a blank board of 11 rows, header zeros, a cube type
	/// count of 5 and gather types of -1, the values GetStageData gives a stage with no table.
	/// Every overlay grid, the defaults and each one a stage declares, is a zero grid of 11 x 9.
	/// </summary>
	public StageData() {
		stageDefaultArrowData = new int[11, 9];
		stageDefaultBorderData = new int[11, 9];
		stageDefaultColorMuskData = new int[11, 9];
		stageDefaultVolutionData = new int[11, 9];
		stageDefaultSandData = new int[11, 9];
		stageDefaultMudData = new int[11, 9];
		stageDefaultPaoData = new int[11, 9];
		stageDefaultChainData = new int[11, 9];
		
		string[] overlays = { "Arrow", "Border", "Volution", "ColorMusk", "Sand", "Mud", "Pao", "Chain" };
		for (int i = 1; i <= MapPanel.STAGE_NUM; i++) {
			int[,] table = new int[14, 9];
			table[13, 0] = 5;
			for (int iindex = 1; iindex <= 4; iindex++) {
				table[13, iindex] = -1;
			}
			GetType().GetField("stage" + i + "Data").SetValue(this, table);
			
			for (int k = 0; k < overlays.Length; k++) {
				FieldInfo field = GetType().GetField("stage" + i + overlays[k] + "Data");
				if (field != null) {
					field.SetValue(this, new int[11, 9]);
				}
			}
		}
	}
}
