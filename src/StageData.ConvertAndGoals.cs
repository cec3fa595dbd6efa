/*
 * Turns a stage's raw integer table into generated C# array source, and answers goal queries about
 * the loaded stage. A table holds GetStageRow() board rows followed by three parameter rows. The
 * first (row R) carries mode, moves, score targets and per-slot goal counts in columns 4 to 7, the
 * second (R+1) carries per-mode settings such as the colour sequence, and the third (R+2) carries
 * the cube type count in column 0 and the gather types in columns 1 to 4. ConvertStage,
 * ConvertStage2BitTo3Bit and GetStageData each replace the shared _data field with the requested
 * stage's table, and every other query except IsBosstage reads whichever table was stored there
 * last.
 */
using System.IO;

public partial class StageData
{
	/// <summary>
	/// Remaps one board cell code by a fixed table of pairs and returns any unlisted code
	/// unchanged. Each check returns at once, so a result is never fed through the later checks:
	/// MUSHROOM_2_MUD_1 becomes MUSHROOM_3_MUD_2, not FLOWER_3, even though MUSHROOM_3_MUD_2 is
	/// itself remapped further down. Several pairs form cycles, such as FLOWER_3 to
	/// MUSHROOM_2_MUD_1 to MUSHROOM_3_MUD_2 and back to FLOWER_3, so running an already converted
	/// table through it again would move those codes a second time.
	/// </summary>
	private int ConvertSingle(int t) {
		if (t == BACKGROUND_MUSHROOM_4_MUD_4)
			return BACKGROUND_PUMPKIN_2;
		if (t == BACKGROUND_PUMPKIN_1)
			return BACKGROUND_CHAIN_1_MUD_1;
		if (t == BACKGROUND_PUMPKIN_2)
			return BACKGROUND_CHAIN_1_MUD_2;
		if (t == BACKGROUND_PUMPKIN_3)
			return BACKGROUND_CHAIN_1_MUD_3;
		if (t == BACKGROUND_PUMPKIN_4)
			return BACKGROUND_CHAIN_2_MUD_1;
		if (t == BACKGROUND_KEY)
			return BACKGROUND_CHAIN_2_MUD_2;
		if (t == BACKGROUND_PIG)
			return BACKGROUND_CHAIN_2_MUD_3;
		if (t == BACKGROUND_MUSHROOM_4_MUD_2)
			return BACKGROUND_SUN;
		if (t == BACKGROUND_FLOWER_3)
			return BACKGROUND_MUSHROOM_2_MUD_1;
		if (t == BACKGROUND_MUSHROOM_2_MUD_1)
			return BACKGROUND_MUSHROOM_3_MUD_2;
		if (t == BACKGROUND_MUSHROOM_3_MUD_2)
			return BACKGROUND_FLOWER_3;
		if (t == BACKGROUND_FLOWER_2)
			return BACKGROUND_MUSHROOM_1_MUD_4;
		if (t == BACKGROUND_MUSHROOM_1_MUD_4)
			return BACKGROUND_MUSHROOM_3_MUD_1;
		if (t == BACKGROUND_MUSHROOM_3_MUD_1)
			return BACKGROUND_FLOWER_2;
		if (t == BACKGROUND_FLOWER_1)
			return BACKGROUND_MUSHROOM_1_MUD_3;
		if (t == BACKGROUND_MUSHROOM_1_MUD_3)
			return BACKGROUND_MUSHROOM_2_MUD_4;
		if (t == BACKGROUND_MUSHROOM_2_MUD_4)
			return BACKGROUND_FLOWER_1;
		if (t == BACKGROUND_EGG_3)
			return BACKGROUND_MUSHROOM_1_MUD_1;
		if (t == BACKGROUND_MUSHROOM_1_MUD_1)
			return BACKGROUND_MUSHROOM_2_MUD_2;
		if (t == BACKGROUND_MUSHROOM_2_MUD_2)
			return BACKGROUND_MUSHROOM_3_MUD_3;
		if (t == BACKGROUND_EGG_2)
			return BACKGROUND_EGG_4;
		if (t == BACKGROUND_EGG_4)
			return BACKGROUND_MUSHROOM_1_MUD_2;
		if (t == BACKGROUND_MUSHROOM_1_MUD_2)
			return BACKGROUND_MUSHROOM_2_MUD_3;
		if (t == BACKGROUND_MUSHROOM_2_MUD_3)
			return BACKGROUND_MUSHROOM_3_MUD_4;
		if (t == BACKGROUND_MUD_4)
			return BACKGROUND_BLANK_TRAPPED_INMUD_FRUIT;
		if (t == BACKGROUND_BLANK_TRAPPED_INMUD_FRUIT)
			return BACKGROUND_BLANK_NO_CUBE_MUD_2;
		if (t == BACKGROUND_BLANK_NO_CUBE_MUD_2)
			return BACKGROUND_FRUIT_ENEMY_1;
		if (t == BACKGROUND_FRUIT_ENEMY_1)
			return BACKGROUND_BLANK_NO_CUBE_MUD_3;
		if (t == BACKGROUND_BLANK_NO_CUBE_MUD_3)
			return BACKGROUND_MUD_2;
		if (t == BACKGROUND_MUD_2)
			return BACKGROUND_MUSHROOM_2;
		if (t == BACKGROUND_MUSHROOM_5)
			return BACKGROUND_BLANK_TRAPPED_FRUIT;
		if (t == BACKGROUND_BLANK_TRAPPED_FRUIT)
			return BACKGROUND_BLANK_NO_CUBE_MUD_1;
		if (t == BACKGROUND_BLANK_NO_CUBE_MUD_1)
			return BACKGROUND_FRUIT_ENEMY_2;
		if (t == BACKGROUND_FRUIT_ENEMY_2)
			return BACKGROUND_BLANK_NO_CUBE_MUD_4;
		if (t == BACKGROUND_BLANK_NO_CUBE_MUD_4)
			return BACKGROUND_MUD_3;
		if (t == BACKGROUND_MUD_3)
			return BACKGROUND_MUSHROOM_3;
		if (t == BACKGROUND_MUSHROOM_3)
			return BACKGROUND_MUD_1;
		if (t == BACKGROUND_MUSHROOM_4)
			return BACKGROUND_BLANK_NO_CUBE;
		if (t == BACKGROUND_BLANK_NO_CUBE)
			return BACKGROUND_FRUIT_ENEMY_3;
		if (t == BACKGROUND_FRUIT_ENEMY_3)
			return BACKGROUND_BUG;
		if (t == BACKGROUND_BUG)
			return BACKGROUND_BUG_MUD_1;
		if (t == BACKGROUND_BUG_MUD_1)
			return BACKGROUND_BUG_MUD_2;
		if (t == BACKGROUND_BUG_MUD_2)
			return BACKGROUND_BUG_MUD_3;
		if (t == BACKGROUND_BUG_MUD_3)
			return BACKGROUND_BUG_MUD_4;
		return t;
	}
	
	/// <summary>
	/// Remaps a gather type code from the third parameter row. CLOUD_WALL_1_MUD_2 maps to KEY here.
	/// EGG_2 is returned as is, so it skips the EGG_2 to EGG_4 pair that ConvertSingle would apply.
	/// Every other code goes through ConvertSingle.
	/// </summary>
	private int ConvertSingleTarget(int t) {
		if (t == BACKGROUND_CLOUD_WALL_1_MUD_2)
			return BACKGROUND_KEY;
		if (t == BACKGROUND_EGG_2)
			return t;
		return this.ConvertSingle(t);
	}
	
	/// <summary>
	/// Adjusts a goal count by the gather type in its slot: a slot whose type is MUSHROOM_3 is
	/// written with a count of 1 whatever its stored count, so 12 becomes 1, while other counts
	/// pass through.
	/// </summary>
	private int ConvertGatherNum(int t, int targetType) {
		if (targetType == BACKGROUND_MUSHROOM_3)
			return 1;
		return t;
	}
	
	/// <summary>
	/// Writes the stage as a C# field initializer named stage{stage}Data, remapping the board cells
	/// and the goal row on the way. It reads rows up to R+2, so the table must have at least
	/// GetStageRow() + 3 rows and GetStageColum() columns.
	/// </summary>
	public void ConvertStage(int stage, StreamWriter sw) {
		// The table stays in _data after the method returns, so later goal queries see this stage.
		this._data = this.GetStageDataArray(stage);	
		sw.WriteLine("    public int[,] stage" + stage + "Data = {");
		
		for (int iRow = 0; iRow < this.GetStageRow(); iRow++) {
			sw.Write("        {");	
			for (int iColum = 0; iColum < this.GetStageColum(); iColum++) {
				int a = this.ConvertSingle(this._data[iRow, iColum]);
				// Both branches add one space, so 7 is written " 7", 42 " 42" and 123 "123"; only
				// three-digit values lose the padding.
				if (a < 10)
					sw.Write(" ");
				else if (a < 100)
					sw.Write(" ");
				sw.Write(a);
				// Commas go between values only, not after the last column.
				if (iColum < this.GetStageColum() - 1)
					sw.Write(",");
			}
			sw.WriteLine("},");
		}		
		
		// First parameter row: columns 0 to 3 (mode, moves, target score, full score) are copied
		// as stored, and columns 4 and up hold goal counts.
		int iExtraRow = this.GetStageRow();
		sw.Write("        {");
		for (int iColum = 0; iColum < this.GetStageColum(); iColum++) {
			if (iColum >= 4) {
				// Each goal count in column c is paired with the gather type at row R+2, column
				// c-3, so count columns 4 to 7 line up with type columns 1 to 4. The type is read
				// from the unconverted table, so the MUSHROOM_3 test sees the code before
				// ConvertSingleTarget remaps it.
				int a = this.ConvertGatherNum(this._data[iExtraRow, iColum], this._data[iExtraRow + 2, iColum - 3]);
				if (a < 10)
					sw.Write(" ");
				else if (a < 100)
					sw.Write(" ");
				sw.Write(a);
			}
			else {
				if (this._data[iExtraRow, iColum] < 10)
					sw.Write(" ");
				else if (this._data[iExtraRow, iColum] < 100)
					sw.Write(" ");
				sw.Write(this._data[iExtraRow, iColum]);
			}
			if (iColum < this.GetStageColum() - 1)
				sw.Write(",");
		}
		sw.WriteLine("},");	
		iExtraRow++;

		// Second parameter row is copied without remapping.
		sw.Write("        {");	
		for (int iColum = 0; iColum < this.GetStageColum(); iColum++) {
			if (this._data[iExtraRow, iColum] < 10)
				sw.Write(" ");
			else if (this._data[iExtraRow, iColum] < 100)
				sw.Write(" ");
			sw.Write(this._data[iExtraRow, iColum]);
			if (iColum < this.GetStageColum() - 1)
				sw.Write(",");
		}
		sw.WriteLine("},");	
		iExtraRow++;
		
		// Third parameter row: column 0 is the cube type count and is copied; the other columns
		// are gather type codes and go through ConvertSingleTarget.
		sw.Write("        {");	
		for (int iColum = 0; iColum < this.GetStageColum(); iColum++) {
			if (iColum == 0) {
				if (this._data[iExtraRow, iColum] < 10)
					sw.Write(" ");
				sw.Write(this._data[iExtraRow, iColum]);
			}
			else {
				int a = this.ConvertSingleTarget(this._data[iExtraRow, iColum]);
				if (a < 10)
					sw.Write(" ");
				sw.Write(a);
			}
			if (iColum < this.GetStageColum() - 1)
				sw.Write(",");
		}
		// The last row gets no trailing comma before the initializer's closing brace.
		sw.WriteLine("}");					
		
		sw.WriteLine("    };");
	}
	
	/// <summary>
	/// Writes the stage table unchanged as a C# initializer, widening only the board cells to three
	/// characters: 5 becomes "  5", 42 " 42" and 123 "123". The three parameter rows keep one space
	/// of padding for values under 10 and none otherwise, so 42 there is written "42". Like
	/// ConvertStage, it overwrites _data and needs at least GetStageRow() + 3 rows.
	/// </summary>
	public void ConvertStage2BitTo3Bit(int stage, StreamWriter sw) {
		this._data = this.GetStageDataArray(stage);
		sw.WriteLine("    public int[,] stage" + stage + "Data = {");
		
		for (int iRow = 0; iRow < this.GetStageRow(); iRow++) {
			sw.Write("        {");	
			for (int iColum = 0; iColum < this.GetStageColum(); iColum++) {
				int a = this._data[iRow, iColum];
				if (a < 10)
					sw.Write("  ");
				else if (a < 100)
					sw.Write(" ");
				sw.Write(a);
				if (iColum < this.GetStageColum() - 1)
					sw.Write(",");
			}
			sw.WriteLine("},");
		}		
		
		int iExtraRow = this.GetStageRow();
		sw.Write("        {");
		for (int iColum = 0; iColum < this.GetStageColum(); iColum++) {
			// Both branches pad the same way, and columns 4 and up get no ConvertGatherNum
			// adjustment here.
			if (iColum >= 4) {
				int a = this._data[iExtraRow, iColum];
				if (a < 10)
					sw.Write(" ");
				sw.Write(a);
			}
			else {
				if (this._data[iExtraRow, iColum] < 10)
					sw.Write(" ");
				sw.Write(this._data[iExtraRow, iColum]);
			}
			if (iColum < this.GetStageColum() - 1)
				sw.Write(",");
		}
		sw.WriteLine("},");	
		iExtraRow++;

		sw.Write("        {");	
		for (int iColum = 0; iColum < this.GetStageColum(); iColum++) {
			if (this._data[iExtraRow, iColum] < 10)
				sw.Write(" ");
			sw.Write(this._data[iExtraRow, iColum]);
			if (iColum < this.GetStageColum() - 1)
				sw.Write(",");
		}
		sw.WriteLine("},");	
		iExtraRow++;
		
		sw.Write("        {");	
		for (int iColum = 0; iColum < this.GetStageColum(); iColum++) {
			if (iColum == 0) {
				if (this._data[iExtraRow, iColum] < 10)
					sw.Write(" ");
				sw.Write(this._data[iExtraRow, iColum]);
			}
			else {
				int a = this._data[iExtraRow, iColum];
				if (a < 10)
					sw.Write(" ");
				sw.Write(a);
			}
			if (iColum < this.GetStageColum() - 1)
				sw.Write(",");
		}
		sw.WriteLine("}");					
		
		sw.WriteLine("    };");
	}
	
	/// <summary>
	/// Loads a stage's table into _data and fills the caller's arrays with the board and the eight
	/// layer arrays. It returns the number of cells that are walls, base mushrooms or sun; mushroom
	/// codes with mud are not part of this count. The ref arrays must be at least GetStageRow() by
	/// GetStageColum(); they are written into, not replaced.
	/// </summary>
	public int GetStageData(
		int stage, 
		ref int[,] targetData, 
		ref int[,] targetDataArrow, 
		ref int[,] targetDataBorder, 
		ref int[,] targetDataColor, 
		ref int[,] targetDataVolution, 
		ref int[,] targetDataSand, 
		ref int[,] targetDataMud, 
		ref int[,] targetDataPao, 
		ref int[,] targetDataChain, 
		out int stageMode, 
		out int moves, 
		out int cubeTypeCount) {
		int ballsTotal = 0;
		this._data = this.GetStageDataArray(stage);
		// Auto generation reads the gather types from the table just loaded, so _data must be
		// assigned first. A stage with no table is not generated and gets the defaults below.
		if (GameEngine.GetInstance().AutoGenerateLevelData && this._data != null) {
			this.GetStageDataAutoGen(stage, this.GetGatherType(1), this.GetGatherType(2), this.GetGatherType(3), this.GetGatherType(4));
		}
		// The layers are copied from the _data* layer fields before the null check, so the caller
		// gets them even for a stage with no table.
		for (int iRow = 0; iRow < this.GetStageRow(); iRow++) {
			for (int iColum = 0; iColum < this.GetStageColum(); iColum++) {
				targetDataArrow[iRow, iColum] = this._dataArrow[iRow, iColum];
				targetDataBorder[iRow, iColum] = this._dataBorder[iRow, iColum];
				targetDataColor[iRow, iColum] = this._dataColor[iRow, iColum];
				targetDataVolution[iRow, iColum] = this._dataVolution[iRow, iColum];
				targetDataSand[iRow, iColum] = this._dataSand[iRow, iColum];
				targetDataMud[iRow, iColum] = this._dataMud[iRow, iColum];
				targetDataPao[iRow, iColum] = this._dataPao[iRow, iColum];
				targetDataChain[iRow, iColum] = this._dataChain[iRow, iColum];
			}
		}
		// No table: the board array is left untouched and fixed defaults are returned.
		if (this._data == null) {
			stageMode = 0;
			moves = 0;
			cubeTypeCount = 5;
			return 0;
		}
		for (int iRow = 0; iRow < this.GetStageRow(); iRow++) {
			for (int iColum = 0; iColum < this.GetStageColum(); iColum++) {
				targetData[iRow, iColum] = this._data[iRow, iColum];
				if (this._data[iRow, iColum] == BACKGROUND_WALL || 
					this._data[iRow, iColum] == BACKGROUND_MUSHROOM_1 || this._data[iRow, iColum] == BACKGROUND_MUSHROOM_2 || 
					this._data[iRow, iColum] == BACKGROUND_MUSHROOM_3 || this._data[iRow, iColum] == BACKGROUND_MUSHROOM_4 || this._data[iRow, iColum] == BACKGROUND_MUSHROOM_5 || 
					this._data[iRow, iColum] == BACKGROUND_SUN)
				{
					ballsTotal++;
				}
			}
		}
		// Mode and moves come from row R columns 0 and 1; the cube type count comes from row R+2
		// column 0.
		stageMode = this._data[this.GetStageRow(), 0];
		moves = this._data[this.GetStageRow(), 1];
		cubeTypeCount = this._data[this.GetStageRow() + 2, 0];
		return ballsTotal;
	}
	
	/// <summary>
	/// Checks a stage without storing its table in _data, so the currently loaded stage is not
	/// disturbed. Stage numbers outside 1 to MapPanel.STAGE_NUM answer false before any table is
	/// fetched.
	/// </summary>
	public bool IsBosstage(int stage) {
		if (stage < 1 || stage > MapPanel.STAGE_NUM)
			return false;
		int[,] d = this.GetStageDataArray(stage);
		// The third row from the end is row R when the table has exactly three parameter rows, so
		// this compares the stage mode cell with the value of BACKGROUND_BLANK_NO_CUBE.
		if (d[d.GetLength(0) - 3, 0] == BACKGROUND_BLANK_NO_CUBE)
			return true;
		return false;
	}
	
	/// <summary>
	/// Reads gather slot iindex (1 to 4) from row R+2 and folds the four egg codes into EGG_4, so
	/// callers see one egg type whichever egg code the table stores. GetGatherTypeEx returns the
	/// stored code instead.
	/// </summary>
	public int GetGatherType(int iindex) {	
		int a = this._data[this.GetStageRow() + 2, iindex];
		if (a == BACKGROUND_EGG_1 || a == BACKGROUND_EGG_2 || a == BACKGROUND_EGG_3 || a == BACKGROUND_EGG_4)
			a = BACKGROUND_EGG_4;
		return a;
	}
	
	public int GetGatherTypeEx(int iindex) {	
		return this._data[this.GetStageRow() + 2, iindex];
	}
	
	/// <summary>
	/// Copies the first seven cells of row R+1 into StageManager's shared _colorSeq array, which
	/// must have at least seven entries. It then returns the goal count in row R column 4.
	/// </summary>
	public int GetColorSeq() {
		for (int i = 0; i < 7; i++) {
			StageManager.GetInstance()._colorSeq[i] = this._data[this.GetStageRow() + 1, i];
		}
		return this._data[this.GetStageRow(), 4];	
	}
	
	/// <summary>
	/// Rescue credits are the first four cells of row R+1; the returned target is row R column 4,
	/// the same cell the single-target getters below read.
	/// </summary>
	public int GetRescueTarget(out int rescueCredit1, out int rescueCredit2, out int rescueCredit3, out int rescueCredit4) {
		rescueCredit1 = this._data[this.GetStageRow() + 1, 0];
		rescueCredit2 = this._data[this.GetStageRow() + 1, 1];
		rescueCredit3 = this._data[this.GetStageRow() + 1, 2];
		rescueCredit4 = this._data[this.GetStageRow() + 1, 3];
		return this._data[this.GetStageRow(), 4];	
	}
	
	/// <summary>
	/// Pig, egg, boss and diamond targets, and the first goal slot, all read row R column 4; which
	/// meaning that cell carries depends on the stage mode.
	/// </summary>
	public int GetPigTarget() {
		return this._data[this.GetStageRow(), 4];	
	}
	
	public int GetEggTarget() {
		return this._data[this.GetStageRow(), 4];	
	}
	
	public int GetBossTarget() {
		return this._data[this.GetStageRow(), 4];	
	}
	
	/// <summary>
	/// Boss cube types share row R+2 with the gather types, so index 1 to 4 returns the same cells
	/// as GetGatherTypeEx.
	/// </summary>
	public int GetBossCubeType(int index) {
		return this._data[this.GetStageRow() + 2, index];	
	}
	
	/// <summary>
	/// The boss attack settings occupy row R+1 columns 0 to 2, the same cells that hold the rescue
	/// credits and the start of the colour sequence.
	/// </summary>
	public int GetBossAttackGap() {
		return this._data[this.GetStageRow() + 1, 0];	
	}
	
	public int GetBossAttackTargetNum() {
		return this._data[this.GetStageRow() + 1, 1];	
	}
	
	public int GetBossAttackTypeNum() {
		return this._data[this.GetStageRow() + 1, 2];	
	}

	/// <summary>
	/// Counts board cells holding any of the three fruit enemy codes or their four mud variants
	/// each, fifteen codes in all.
	/// </summary>
	public int GetEnemyTarget() {
		int target = 0;
		for (int iRow = 0; iRow < this.GetStageRow(); iRow++) {
			// The column bound here and in the other counters comes from GameEngine's colum, not
			// GetStageColum, so it must not exceed the table's width.
			for (int iColumn = 0; iColumn < GameEngine.GetInstance().colum; iColumn++) {
				if (this._data[iRow , iColumn] == BACKGROUND_FRUIT_ENEMY_1 || this._data[iRow , iColumn] == BACKGROUND_FRUIT_ENEMY_2 || this._data[iRow , iColumn] == BACKGROUND_FRUIT_ENEMY_3
					|| this._data[iRow, iColumn] == BACKGROUND_FRUIT_ENEMY_1_MUD_1 || this._data[iRow, iColumn] == BACKGROUND_FRUIT_ENEMY_1_MUD_2 || this._data[iRow, iColumn] == BACKGROUND_FRUIT_ENEMY_1_MUD_3 || this._data[iRow, iColumn] == BACKGROUND_FRUIT_ENEMY_1_MUD_4
					 || this._data[iRow, iColumn] == BACKGROUND_FRUIT_ENEMY_2_MUD_1 || this._data[iRow, iColumn] == BACKGROUND_FRUIT_ENEMY_2_MUD_2 || this._data[iRow, iColumn] == BACKGROUND_FRUIT_ENEMY_2_MUD_3 || this._data[iRow, iColumn] == BACKGROUND_FRUIT_ENEMY_2_MUD_4
					 || this._data[iRow, iColumn] == BACKGROUND_FRUIT_ENEMY_3_MUD_1 || this._data[iRow, iColumn] == BACKGROUND_FRUIT_ENEMY_3_MUD_2 || this._data[iRow, iColumn] == BACKGROUND_FRUIT_ENEMY_3_MUD_3 || this._data[iRow, iColumn] == BACKGROUND_FRUIT_ENEMY_3_MUD_4)
				{
					++target;
				}
			}
		}
		return target;
	}
	
	/// <summary>
	/// Counts board cells holding FLOWER_1 to FLOWER_3 or any code from FLOWER_CUBE1_1 through
	/// FLOWER_CUBE6_3, twenty-one codes in all.
	/// </summary>
	public int GetFlowerTarget() {
		int target = 0;
		for (int iRow = 0; iRow < this.GetStageRow(); iRow++) {
			for (int iColumn = 0; iColumn < GameEngine.GetInstance().colum; iColumn++) {
				if (this._data[iRow , iColumn] == BACKGROUND_FLOWER_1 || this._data[iRow , iColumn] == BACKGROUND_FLOWER_2 || this._data[iRow , iColumn] == BACKGROUND_FLOWER_3
					|| this._data[iRow , iColumn] == BACKGROUND_FLOWER_CUBE1_1 || this._data[iRow , iColumn] == BACKGROUND_FLOWER_CUBE1_2 || this._data[iRow , iColumn] == BACKGROUND_FLOWER_CUBE1_3 || this._data[iRow , iColumn] == BACKGROUND_FLOWER_CUBE2_1 || 
					this._data[iRow , iColumn] == BACKGROUND_FLOWER_CUBE2_2 || this._data[iRow , iColumn] == BACKGROUND_FLOWER_CUBE2_3 || this._data[iRow , iColumn] == BACKGROUND_FLOWER_CUBE3_1 || this._data[iRow , iColumn] == BACKGROUND_FLOWER_CUBE3_2 || 
					this._data[iRow , iColumn] == BACKGROUND_FLOWER_CUBE3_3 || this._data[iRow , iColumn] == BACKGROUND_FLOWER_CUBE4_1 || this._data[iRow , iColumn] == BACKGROUND_FLOWER_CUBE4_2 || this._data[iRow , iColumn] == BACKGROUND_FLOWER_CUBE4_3 || 
					this._data[iRow , iColumn] == BACKGROUND_FLOWER_CUBE5_1 || this._data[iRow , iColumn] == BACKGROUND_FLOWER_CUBE5_2 || this._data[iRow , iColumn] == BACKGROUND_FLOWER_CUBE5_3 || this._data[iRow , iColumn] == BACKGROUND_FLOWER_CUBE6_1 || 
					this._data[iRow , iColumn] == BACKGROUND_FLOWER_CUBE6_2 || this._data[iRow , iColumn] == BACKGROUND_FLOWER_CUBE6_3)
				{
					target++;
				}
			}
		}
		return target;
	}
	
	/// <summary>
	/// Counts board cells holding one of the three piggy codes.
	/// </summary>
	public int GetPiggyTarget() {
		int target = 0;
		for (int iRow = 0; iRow < this.GetStageRow(); iRow++) {
			for (int iColumn = 0; iColumn < GameEngine.GetInstance().colum; iColumn++) {
				if (this._data[iRow , iColumn] == BACKGROUND_PIGGY_1 || this._data[iRow , iColumn] == BACKGROUND_PIGGY_2 || this._data[iRow , iColumn] == BACKGROUND_PIGGY_3)
				{
					target++;
				}
			}
		}
		return target;
	}
	
	/// <summary>
	/// Counts board cells holding either UFO code.
	/// </summary>
	public int GetUFOTarget() {
		int target = 0;
		for (int iRow = 0; iRow < this.GetStageRow(); iRow++) {
			for (int iColumn = 0; iColumn < GameEngine.GetInstance().colum; iColumn++) {
				if (this._data[iRow , iColumn] == BACKGROUND_UFO_1 || this._data[iRow , iColumn] == BACKGROUND_UFO_2)
				{
					target++;
				}
			}
		}
		return target;
	}
	
	/// <summary>
	/// Counts board cells holding one of the four musk codes (three numbered plus D_MUSK) or any of
	/// their four mud variants, twenty codes in all.
	/// </summary>
	public int GetMuskTarget() {
		int target = 0;
		for (int iRow = 0; iRow < this.GetStageRow(); iRow++) {
			for (int iColumn = 0; iColumn < GameEngine.GetInstance().colum; iColumn++) {
				if (this._data[iRow , iColumn] == BACKGROUND_MUSK_1 || this._data[iRow , iColumn] == BACKGROUND_MUSK_2 || this._data[iRow , iColumn] == BACKGROUND_MUSK_3 || this._data[iRow , iColumn] == BACKGROUND_D_MUSK || 
					this._data[iRow , iColumn] == BACKGROUND_MUSK_1_MUD_1 || this._data[iRow , iColumn] == BACKGROUND_MUSK_1_MUD_2 || this._data[iRow , iColumn] == BACKGROUND_MUSK_1_MUD_3 || this._data[iRow , iColumn] == BACKGROUND_MUSK_1_MUD_4 || 
					this._data[iRow , iColumn] == BACKGROUND_MUSK_2_MUD_1 || this._data[iRow , iColumn] == BACKGROUND_MUSK_2_MUD_2 || this._data[iRow , iColumn] == BACKGROUND_MUSK_2_MUD_3 || this._data[iRow , iColumn] == BACKGROUND_MUSK_2_MUD_4 || 
					this._data[iRow , iColumn] == BACKGROUND_MUSK_3_MUD_1 || this._data[iRow , iColumn] == BACKGROUND_MUSK_3_MUD_2 || this._data[iRow , iColumn] == BACKGROUND_MUSK_3_MUD_3 || this._data[iRow , iColumn] == BACKGROUND_MUSK_3_MUD_4 || 
					this._data[iRow , iColumn] == BACKGROUND_D_MUSK_MUD_1 || this._data[iRow , iColumn] == BACKGROUND_D_MUSK_MUD_2 || this._data[iRow , iColumn] == BACKGROUND_D_MUSK_MUD_3 || this._data[iRow , iColumn] == BACKGROUND_D_MUSK_MUD_4)
				{
					target++;
				}
			}
		}
		return target;
	}
	
	/// <summary>
	/// One cell can add up to three. It counts once for a CHAIN_1..5 or CUBE6_CHAIN board code or a
	/// CHAIN_1..5 chain layer value, once for a code in the CHAIN_1_MUD_1 to CHAIN_5_MUD_4 range,
	/// and once for the BUG_CHAIN range. The ranges assume those constants are numbered without
	/// gaps.
	/// </summary>
	public int GetChainedTarget() {
		int target = 0;
		for (int iRow = 0; iRow < this.GetStageRow(); iRow++) {
			for (int iColumn = 0; iColumn < GameEngine.GetInstance().colum; iColumn++) {
				if (this._data[iRow , iColumn] == BACKGROUND_CHAIN_1 || this._data[iRow , iColumn] == BACKGROUND_CHAIN_2 || this._data[iRow , iColumn] == BACKGROUND_CHAIN_3 || this._data[iRow , iColumn] == BACKGROUND_CHAIN_4 
					|| this._data[iRow , iColumn] == BACKGROUND_CHAIN_5 || this._data[iRow , iColumn] == BACKGROUND_CUBE6_CHAIN_1 || this._data[iRow , iColumn] == BACKGROUND_CUBE6_CHAIN_2 || this._data[iRow , iColumn] == BACKGROUND_CUBE6_CHAIN_3 || this._data[iRow , iColumn] == BACKGROUND_CUBE6_CHAIN_4 || this._data[iRow , iColumn] == BACKGROUND_CUBE6_CHAIN_5 
					|| this._dataChain[iRow , iColumn] == BACKGROUND_CHAIN_1 || this._dataChain[iRow , iColumn] == BACKGROUND_CHAIN_2 || this._dataChain[iRow , iColumn] == BACKGROUND_CHAIN_3 || this._dataChain[iRow , iColumn] == BACKGROUND_CHAIN_4 || this._dataChain[iRow , iColumn] == BACKGROUND_CHAIN_5)
				{
					target++;
				}
				// For example, a cell whose board code lies in this range and whose chain layer
				// holds CHAIN_2 adds 2: one from the layer test above and one here.
				if (this._data[iRow , iColumn] >= BACKGROUND_CHAIN_1_MUD_1 && this._data[iRow , iColumn] <= BACKGROUND_CHAIN_5_MUD_4) {
					target++;
				}
				if (this._data[iRow , iColumn] >= BACKGROUND_BUG_CHAIN_1 && this._data[iRow , iColumn] <= BACKGROUND_BUG_CHAIN_5) {
					target++;
				}
			}
		}
		return target;
	}
	
    /// <summary>
    /// Reads the sand layer rather than the board, counting cells set to either FRAME_SAND code.
    /// </summary>
    public int GetTargetSand()
	{
		int target = 0;
		for (int iRow = 0; iRow < GetStageRow(); iRow++)
		{
			for (int iColumn = 0; iColumn < GameEngine.GetInstance().colum; iColumn++)
			{
				if (_dataSand[iRow, iColumn] == FRAME_SAND_1 || _dataSand[iRow, iColumn] == FRAME_SAND_2)
				{
					target++;
				}
			}
		}
		return target;
	}
    /// <summary>
    /// Counts board cells holding any of the five mushroom codes or their four mud variants,
    /// twenty-five codes in all. Unlike the count in GetStageData, this leaves out walls and sun
    /// and includes the mud variants.
    /// </summary>
    public int GetMushroomTarget()
	{
		int target = 0;
		for (int iRow = 0; iRow < GetStageRow(); iRow++)
		{
			for (int iColumn = 0; iColumn < GameEngine.GetInstance().colum; iColumn++)
			{
				if (_data[iRow, iColumn] == BACKGROUND_MUSHROOM_1 || 
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_2 || 
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_3 || 
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_4 || 
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_5 || 
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_1_MUD_1 || 
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_1_MUD_2 ||
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_1_MUD_3 ||
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_1_MUD_4 ||
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_2_MUD_1 ||
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_2_MUD_2 ||
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_2_MUD_3 ||
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_2_MUD_4 ||
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_3_MUD_1 ||
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_3_MUD_2 ||
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_3_MUD_3 ||
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_3_MUD_4 ||
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_4_MUD_1 ||
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_4_MUD_2 ||
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_4_MUD_3 ||
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_4_MUD_4 ||
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_5_MUD_1 ||
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_5_MUD_2 ||
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_5_MUD_3 ||
					_data[iRow, iColumn] == BACKGROUND_MUSHROOM_5_MUD_4)
				{
					target++;
				}
			}
		}
		return target;
	}
    /// <summary>
    /// Counts board cells holding one of the three cloud wall codes; CLOUD_WALL_1_MUD_2 is not
    /// among them.
    /// </summary>
    public int GetCloudWallTarget()
    {
        int target = 0;
        for (int iRow = 0; iRow < GetStageRow(); iRow++)
        {
            for (int iColumn = 0; iColumn < GameEngine.GetInstance().colum; iColumn++)
            {
                if (_data[iRow, iColumn] == BACKGROUND_CLOUD_WALL_1 || 
					_data[iRow, iColumn] == BACKGROUND_CLOUD_WALL_2 || 
					_data[iRow, iColumn] == BACKGROUND_CLOUD_WALL_3)
                {
                    target++;
                }
            }
        }
        return target;
    }
	
	public int GetDiamondTarget()
	{
		return _data[GetStageRow(), 4];
	}

	/// <summary>
	/// Sums the goal counts of the slots in use: slot n's count at row R column 3+n is added only
	/// when its raw gather type at row R+2 column n is zero or more. For types 5, 12, -1, -1 and
	/// counts 30, 20, 0, 0, the total is 50.
	/// </summary>
	public int GetTotalGatherTarget() {
		int target = 0;
		
		if (this.GetGatherTypeEx(1) >= 0) {
			target += _data[GetStageRow(), 4];
		}
		
		if (this.GetGatherTypeEx(2) >= 0) {
			target += _data[GetStageRow(), 5];
		}
		
		if (this.GetGatherTypeEx(3) >= 0) {
			target += _data[GetStageRow(), 6];
		}
		
		if (this.GetGatherTypeEx(4) >= 0) {
			target += _data[GetStageRow(), 7];
		}
		
		return target;	
	}
	
	/// <summary>
	/// True when row R+1 column 7 holds the value of BACKGROUND_BALL.
	/// </summary>
	public bool IsBirthBall() {
		return this._data[this.GetStageRow() + 1, 7] == BACKGROUND_BALL;
	}
	
	/// <summary>
	/// Slot index 1 to 4 maps to row R columns 4 to 7, matching the indices of GetGatherType.
	/// </summary>
	public int GetGatherTarget(int iindex) {	
		return this._data[this.GetStageRow(), 3 + iindex];	
	}
	
	/// <summary>
	/// Fills all four goal counts at once; the return value is always 0 and carries no information.
	/// </summary>
	public int GetStageGatherTarget(out int t1, out int t2, out int t3, out int t4) {
		t1 = _data[GetStageRow(), 4];	
		t2 = _data[GetStageRow(), 5];	
		t3 = _data[GetStageRow(), 6];	
		t4 = _data[GetStageRow(), 7];	
		return 0;
	}
	
	/// <summary>
	/// Target and full score come from row R columns 2 and 3, and the target is also returned.
	/// </summary>
	public int GetStageTargetScore(out int targetScore, out int stageFullScore) {
		targetScore = _data[GetStageRow(), 2];	
		stageFullScore = _data[GetStageRow(), 3];		
		return targetScore;
	}
	
    /// <summary>
    /// Counts board cells whose code lies from CANDY_POT_1_1 to CANDY_POT_6_4 inclusive. Any code
    /// numbered between those two is counted, so the range has to cover every candy pot code and
    /// nothing else.
    /// </summary>
    public int GetStageCandyPotNum() {
		int num = 0;
		for (int iRow = 0; iRow < this.GetStageRow(); iRow++) {
			for (int iColumn = 0; iColumn < GameEngine.GetInstance().colum; iColumn++) {
				if (this._data[iRow , iColumn] >= BACKGROUND_CANDY_POT_1_1 && this._data[iRow , iColumn] <= BACKGROUND_CANDY_POT_6_4)
				{
					num++;
				}
			}
		}
		return num;		
	}
}
