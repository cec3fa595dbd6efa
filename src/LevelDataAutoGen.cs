/// <summary>
/// Makes a generated stage in place of the hand-made one just loaded into StageData's _data.
/// </summary>
public class LevelDataAutoGen {
	private static LevelDataAutoGen _instance;
	
	public static LevelDataAutoGen GetInstance() {
		if (_instance == null) {
			_instance = new LevelDataAutoGen();
		}
		return _instance;
	}
	
	/// <summary>
	/// A new table of the same size: the last three rows (header, the row below it, goal row) are
	/// copied, and the board is drawn from a generator seeded with the stage number, so one stage
	/// always gives the same board. About one cell in eight is a wall, the rest blank. The stored
	/// stage table is left as it was.
	/// </summary>
	public void GetStageDataAutoGen(int stage) {
		int[,] handMade = StageData.GetInstance()._data;
		int rows = handMade.GetLength(0);
		int colums = handMade.GetLength(1);
		int[,] data = new int[rows, colums];
		System.Random random = new System.Random(stage);
		for (int iRow = 0; iRow < rows; iRow++) {
			for (int iColum = 0; iColum < colums; iColum++) {
				if (iRow >= rows - 3) {
					data[iRow, iColum] = handMade[iRow, iColum];
				}
				else if (random.Next(8) == 0) {
					data[iRow, iColum] = StageData.BACKGROUND_WALL;
				}
				else {
					data[iRow, iColum] = StageData.BACKGROUND_BLANK;
				}
			}
		}
		StageData.GetInstance()._data = data;
	}
}
