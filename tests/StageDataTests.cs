/*
 * Checks StageData's loading and queries by starting scenes through TestScene with hand-built 14 x
 * 9 tables: 11 board rows, then a header row, the row below it and a goal row. Overlay grids are
 * set on the StageData singleton, per stage or as defaults, before the stage starts, and the
 * queries are read after the load, so each test starts its stage before asking. The singleton is
 * shared by every test that runs later, so swapped defaults are put back. The last tests capture
 * the text the converters write to a stream and the stage switch that GetStageDataArrayEx writes
 * to a file in Application.dataPath.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

public class StageDataTests {
	/// <summary>
	/// An 11 x 9 overlay grid holding value in its last cell.
	/// </summary>
	static int[,] Grid(int value) {
		// Overlay grids have the board's 11 x 9 size; the last cell, (10, 8), is the one the tests
		// read back.
		int[,] grid = new int[11, 9];
		grid[10, 8] = value;
		return grid;
	}
	
	[Fact]
	public void LoadStageGivesItsBoardOverlaysAndHeader() {
		StageData data = StageData.GetInstance();
		int[,] table = TestScene.Table();
		table[0, 0] = StageData.BACKGROUND_WALL;
		table[4, 4] = StageData.BACKGROUND_MUSHROOM_1;
		table[6, 6] = StageData.BACKGROUND_SUN;
		table[10, 8] = StageData.BACKGROUND_MUSHROOM_1_MUD_1;
		table[11, 0] = 2;
		table[11, 1] = 20;
		table[13, 0] = 4;
		// Stage 465 declares only these four overlays; the other four must stay the default grids.
		data.stage465ArrowData = Grid(StageData.FRAME_ARROW_DOWN);
		data.stage465BorderData = Grid(StageData.FRAME_BORDER_FIX);
		data.stage465MudData = Grid(StageData.BACKGROUND_MUD_2);
		data.stage465ChainData = Grid(StageData.BACKGROUND_CHAIN_4);
		
		// GameEngine.Start hands its grids to GetStageData by ref, so the engine's fields hold the
		// loaded stage.
		GameEngine engine = TestScene.Start(465, table, false);
		
		Assert.Equal(2, engine._stageMode);
		Assert.Equal(20, engine._moves);
		Assert.Equal(4, engine._cubeTypeCount);
		Assert.Equal(StageData.BACKGROUND_MUSHROOM_1_MUD_1, engine._stageData[10, 8]);
		Assert.Equal(StageData.FRAME_ARROW_DOWN, engine._stageDataArrow[10, 8]);
		Assert.Equal(StageData.FRAME_BORDER_FIX, engine._stageDataBorder[10, 8]);
		Assert.Equal(StageData.BACKGROUND_MUD_2, engine._stageDataMud[10, 8]);
		Assert.Equal(StageData.BACKGROUND_CHAIN_4, engine._stageDataChain[10, 8]);
		Assert.Same(data.stageDefaultColorMuskData, data._dataColor);
		Assert.Same(data.stageDefaultVolutionData, data._dataVolution);
		Assert.Same(data.stageDefaultSandData, data._dataSand);
		Assert.Same(data.stageDefaultPaoData, data._dataPao);
		
		// The count returned: walls, mushrooms 1 to 5 and suns on the board.
		Assert.Equal(3, data.GetStageData(465, ref engine._stageData, ref engine._stageDataArrow, ref engine._stageDataBorder,
		                                  ref engine._stageDataColor, ref engine._stageDataVolution, ref engine._stageDataSand,
		                                  ref engine._stageDataMud, ref engine._stageDataPao, ref engine._stageDataChain,
		                                  out engine._stageMode, out engine._moves, out engine._cubeTypeCount));
	}
	
	[Fact]
	public void OtherStagesKeepTheDefaultOverlays() {
		StageData data = StageData.GetInstance();
		data.stage465ArrowData = Grid(StageData.FRAME_ARROW_DOWN);
		data.stage463ColorMuskData = Grid(StageData.FRAME_COLOR);
		// Stage 465 sets an arrow overlay first, so stage 463, which declares none, shows the
		// arrow grid falls back to the default.
		TestScene.Start(465, TestScene.Table(), false);
		
		GameEngine engine = TestScene.Start(463, TestScene.Table(), false);
		Assert.Equal(StageData.FRAME_COLOR, engine._stageDataColor[10, 8]);
		Assert.Same(data.stageDefaultArrowData, data._dataArrow);
		Assert.Equal(0, engine._stageDataArrow[10, 8]);
		
		// Past STAGE_NUM there is no table: GetStageData's defaults and a blank board.
		int[,] table = TestScene.Table();
		table[11, 1] = 20;
		data.stage471Data = table;
		// The 20 moves put in stage471Data never show: stage 471 loads with 0 moves.
		engine = TestScene.Start(471, null, false);
		Assert.Same(data.stageDefaultColorMuskData, data._dataColor);
		Assert.Equal(0, engine._moves);
		Assert.Equal(5, engine._cubeTypeCount);
		for (int i = 0; i < engine.row; i++) {
			for (int j = 0; j < engine.colum; j++) {
				Assert.Equal(StageData.BACKGROUND_BLANK, engine._stageData[i, j]);
				// On the all-blank board every cell gets a cube.
				Assert.NotEqual(0, engine._cubeType[i, j]);
			}
		}
		// Nor is one generated.
		engine = TestScene.Start(471, null, true);
		Assert.Equal(5, engine._cubeTypeCount);
	}
	
	[Fact]
	public void BossStageIsMarkedInTheHeaderMode() {
		StageData data = StageData.GetInstance();
		data.stage30Data = TestScene.Table();
		// The boss mark sits in the header row's first cell, the one the stage mode is read from.
		data.stage30Data[11, 0] = StageData.BACKGROUND_BLANK_NO_CUBE;
		data.stage31Data = TestScene.Table();
		
		Assert.True(data.IsBosstage(30));
		Assert.False(data.IsBosstage(31));
		// Stages outside 1 to STAGE_NUM are not boss stages.
		Assert.False(data.IsBosstage(0));
		Assert.False(data.IsBosstage(MapPanel.STAGE_NUM + 1));
	}
	
	[Fact]
	public void GoalsAreReadFromTheHeaderRows() {
		int[,] table = TestScene.Table();
		// Header row: mode, moves, target score, full score, then four gather targets; the goal
		// row starts with the cube type count, then one gather type per target.
		int[] header = { 3, 25, 1000, 3000, 20, 10, 4, 7, 0 };
		int[] below = { 2, 3, 1, 0, 6, 0, 5, StageData.BACKGROUND_BALL, 0 };
		int[] goals = { 4, 5, StageData.BACKGROUND_EGG_2, -1, 7, 0, 0, 0, 0 };
		for (int j = 0; j < 9; j++) {
			table[11, j] = header[j];
			table[12, j] = below[j];
			table[13, j] = goals[j];
		}
		TestScene.Start(20, table, false);
		StageData data = StageData.GetInstance();
		
		Assert.Equal(5, data.GetGatherType(1));
		// Type 2 is stored as EGG_2 but comes back as EGG_4; GetGatherTypeEx gives the stored
		// value.
		Assert.Equal(StageData.BACKGROUND_EGG_4, data.GetGatherType(2));
		Assert.Equal(StageData.BACKGROUND_EGG_2, data.GetGatherTypeEx(2));
		Assert.Equal(10, data.GetGatherTarget(2));
		// The third target, the 4 at header[6], is left out of the total; its gather type is -1.
		Assert.Equal(20 + 10 + 7, data.GetTotalGatherTarget());
		int t1, t2, t3, t4;
		data.GetStageGatherTarget(out t1, out t2, out t3, out t4);
		Assert.Equal(new int[] { 20, 10, 4, 7 }, new int[] { t1, t2, t3, t4 });
		int targetScore, fullScore;
		Assert.Equal(1000, data.GetStageTargetScore(out targetScore, out fullScore));
		Assert.Equal(3000, fullScore);
		
		// 20 is header[4], the same cell as the first gather target; the colour sequence is the
		// first seven cells of the row below.
		Assert.Equal(20, data.GetColorSeq());
		Assert.Equal(new int[] { 2, 3, 1, 0, 6, 0, 5 }, StageManager.GetInstance()._colorSeq);
		int c1, c2, c3, c4;
		// The rescue target is read from header[4] too, its four counts from the row below's cells
		// 0 to 3.
		Assert.Equal(20, data.GetRescueTarget(out c1, out c2, out c3, out c4));
		Assert.Equal(new int[] { 2, 3, 1, 0 }, new int[] { c1, c2, c3, c4 });
		Assert.Equal(StageData.BACKGROUND_EGG_2, data.GetBossCubeType(2));
		// Gap, target count and type count are the row below's cells 0, 1 and 2: 2, 3 and 1.
		Assert.Equal(2, data.GetBossAttackGap());
		Assert.Equal(3, data.GetBossAttackTargetNum());
		Assert.Equal(1, data.GetBossAttackTypeNum());
		// The row below holds BACKGROUND_BALL in cell 7.
		Assert.True(data.IsBirthBall());
		
		Assert.False(data.DiamondForbiddenBirthInColum(3));
		Assert.True(data.DiamondForbiddenBirthInColum(4));
		// Columns -1 and 9, off the board, count as forbidden.
		Assert.True(data.DiamondForbiddenBirthInColum(-1));
		Assert.True(data.DiamondForbiddenBirthInColum(9));
	}
	
	[Fact]
	public void PiecesOnTheBoardAreCounted() {
		StageData data = StageData.GetInstance();
		int[] pieces = {
			StageData.BACKGROUND_FRUIT_ENEMY_1, StageData.BACKGROUND_FRUIT_ENEMY_2_MUD_3, StageData.BACKGROUND_FLOWER_2,
			StageData.BACKGROUND_FLOWER_CUBE6_3, StageData.BACKGROUND_PIGGY_3, StageData.BACKGROUND_UFO_1,
			StageData.BACKGROUND_UFO_2, StageData.BACKGROUND_MUSK_2, StageData.BACKGROUND_D_MUSK_MUD_4,
			StageData.BACKGROUND_CHAIN_3, StageData.BACKGROUND_CHAIN_2_MUD_1, StageData.BACKGROUND_BUG_CHAIN_2,
			StageData.BACKGROUND_MUSHROOM_1, StageData.BACKGROUND_MUSHROOM_5_MUD_4, StageData.BACKGROUND_CLOUD_WALL_3,
			StageData.BACKGROUND_CANDY_POT_1_1, StageData.BACKGROUND_CANDY_POT_6_4, StageData.BACKGROUND_MUD_2,
			StageData.BACKGROUND_WASHER, StageData.BACKGROUND_SOAP, StageData.BACKGROUND_CANDY_BOX_3,
			StageData.BACKGROUND_MUSHROOM_4, StageData.BACKGROUND_EGGY_POT, StageData.BACKGROUND_FOAMBLOCK_2_3,
			StageData.BACKGROUND_FOAMBLOCK_Normal_4, StageData.BACKGROUND_FOAMBLOCK_FIX_2, StageData.BACKGROUND_EGGY_2,
			StageData.BACKGROUND_KEY, StageData.BACKGROUND_KEY_CLOUD_CHAIN_2_MUD_3, StageData.BACKGROUND_WALL };
		int[,] table = TestScene.Table();
		for (int k = 0; k < pieces.Length; k++) {
			// Pieces fill the board row by row, piece k at (k / 9, k % 9): the 30 pieces take rows
			// 0 to 2 and (3, 0) to (3, 2), and MUD_2, piece 17, lands at (1, 8).
			table[k / 9, k % 9] = pieces[k];
		}
		int[,] mud = new int[11, 9];
		mud[1, 8] = StageData.BACKGROUND_MUD_1;   // under the MUD_2 piece: the cell counts once
		mud[5, 0] = StageData.BACKGROUND_MUD_4;
		data.stage462MudData = mud;
		data.stage462ChainData = Grid(StageData.BACKGROUND_CHAIN_2);
		// The default grids are swapped for this load and put back right after Start, as later
		// tests read the same singleton.
		int[,] defaultSand = data.stageDefaultSandData;
		int[,] defaultPao = data.stageDefaultPaoData;
		data.stageDefaultSandData = Grid(StageData.FRAME_SAND_2);
		data.stageDefaultSandData[0, 0] = StageData.FRAME_SAND_1;
		data.stageDefaultPaoData = Grid(StageData.FRAME_PAO_4);
		data.stageDefaultPaoData[4, 4] = StageData.FRAME_PAO_1;
		// Sand then counts 2, SAND_2 and SAND_1; pao counts 2, PAO_4 and PAO_1, the cell holding
		// 17 not counted.
		data.stageDefaultPaoData[4, 5] = 17;
		
		TestScene.Start(462, table, false);
		data.stageDefaultSandData = defaultSand;
		data.stageDefaultPaoData = defaultPao;
		
		// These counts were taken by the load, so putting the defaults back leaves them as they
		// were.
		Assert.Equal(2, data.GetEnemyTarget());
		Assert.Equal(2, data.GetFlowerTarget());
		Assert.Equal(1, data.GetPiggyTarget());
		Assert.Equal(2, data.GetUFOTarget());
		Assert.Equal(2, data.GetStageTargetUfo());
		Assert.Equal(2, data.GetMuskTarget());
		// CHAIN_3, CHAIN_2_MUD_1, BUG_CHAIN_2 and the chain layer.
		Assert.Equal(4, data.GetChainedTarget());
		Assert.Equal(2, data.GetTargetSand());
		// MUSHROOM_1, MUSHROOM_5_MUD_4 and MUSHROOM_4.
		Assert.Equal(3, data.GetMushroomTarget());
		Assert.Equal(1, data.GetCloudWallTarget());
		Assert.Equal(2, data.GetStageCandyPotNum());
		Assert.Equal(2, data.GetCandyPotNum());
		// FRUIT_ENEMY_2_MUD_3, D_MUSK_MUD_4, CHAIN_2_MUD_1, MUSHROOM_5_MUD_4, MUD_2,
		// KEY_CLOUD_CHAIN_2_MUD_3 and the mud layer's own cell.
		Assert.Equal(7, data.GetStageTargetMud());
		Assert.Equal(2, data.GetStageTargetPao());
		Assert.Equal(2, data.GetStageTargetFoam());
		Assert.Equal(1, data.GetStageTargetFoamFix());
		Assert.Equal(1, data.GetStageFoamColorNum());
		Assert.Equal(1, data.GetStageTargetEggy());
		Assert.Equal(2, data.GetStageKeyNum());
		// MUSHROOM_1, MUSHROOM_4 and the wall.
		Assert.Equal(3, data.GetStageWallNum());
		Assert.True(data.HaveWasher());
		Assert.True(data.HaveSoap());
		Assert.True(data.HaveUFO());
		Assert.True(data.HaveCandyBox());
		Assert.True(data.HaveMushroom45());
		Assert.True(data.HaveBombChain());
		Assert.True(data.HaveEggyPot());
		
		// A stage with a blank table leaves every Have query false, so they follow the last stage
		// loaded.
		TestScene.Start(32, TestScene.Table(), false);
		Assert.False(data.HaveWasher() || data.HaveSoap() || data.HaveUFO() || data.HaveCandyBox()
		             || data.HaveMushroom45() || data.HaveBombChain() || data.HaveEggyPot());
		
		// A board of 9 rows: the moves of 9 in the header row below it are no wall.
		table = new int[12, 9];
		table[0, 0] = StageData.BACKGROUND_WALL;
		table[9, 1] = 9;
		TestScene.Start(32, table, false);
		Assert.Equal(1, data.GetStageWallNum());
	}
	
	[Fact]
	public void BoardExtentComesFromTheTable() {
		StageData data = StageData.GetInstance();
		// 12 x 7 gives a board of 9 rows and 7 columns, the last three rows being the header.
		int[,] table = new int[12, 7];
		for (int j = 0; j < 7; j++) {
			table[0, j] = StageData.BACKGROUND_SUN;
			table[1, j] = StageData.BACKGROUND_WALL;
			table[7, j] = StageData.BACKGROUND_SUN;
			table[8, j] = StageData.BACKGROUND_WALL;
		}
		TestScene.Start(40, table, false);
		
		Assert.Equal(9, data.GetStageRow());
		Assert.Equal(7, data.GetStageColum());
		// Rows holding only suns or walls are not in use: rows 0, 1, 7 and 8 here, which leaves
		// the blank rows 2 to 6.
		Assert.Equal(6, data.GetToppestRow());
		Assert.Equal(2, data.GetBottomRow());
		
		// No row in use.
		for (int i = 0; i < 9; i++) {
			for (int j = 0; j < 7; j++) {
				table[i, j] = StageData.BACKGROUND_WALL;
			}
		}
		table[4, 4] = StageData.BACKGROUND_SUN;
		TestScene.Start(40, table, false);
		// With no row in use the top is the last row, 8, and the bottom 0.
		Assert.Equal(8, data.GetToppestRow());
		Assert.Equal(0, data.GetBottomRow());
	}
	
	/// <summary>
	/// The stage table with a converted piece, a pair of a cycle, gather counts and goal types.
	/// </summary>
	static int[,] ConvertTable() {
		int[,] table = TestScene.Table();
		table[0, 0] = StageData.BACKGROUND_PUMPKIN_1;
		table[0, 1] = StageData.BACKGROUND_FLOWER_3;
		table[0, 2] = StageData.BACKGROUND_MUSHROOM_2_MUD_1;
		table[0, 3] = StageData.BACKGROUND_WALL;
		// The gather counts 12 and 9 sit in header[4] and header[5].
		int[] header = { 1, 25, 1000, 3000, 12, 9, 0, 0, 0 };
		int[] goals = { 4, StageData.BACKGROUND_MUSHROOM_3, StageData.BACKGROUND_EGG_2, StageData.BACKGROUND_CLOUD_WALL_1_MUD_2, StageData.BACKGROUND_PUMPKIN_1, 0, 0, 0, 0 };
		for (int j = 0; j < 9; j++) {
			table[11, j] = header[j];
			// The row below is 0 to 8, so any change made to it shows.
			table[12, j] = j;
			table[13, j] = goals[j];
		}
		return table;
	}
	
	/// <summary>
	/// Captures what a converter writes: ConvertStage when renumber is true, ConvertStage2BitTo3Bit
	/// otherwise.
	/// </summary>
	static string[] Write(int stage, bool renumber) {
		MemoryStream stream = new MemoryStream();
		StreamWriter sw = new StreamWriter(stream);
		if (renumber) {
			StageData.GetInstance().ConvertStage(stage, sw);
		}
		else {
			StageData.GetInstance().ConvertStage2BitTo3Bit(stage, sw);
		}
		// The writer buffers, so it is flushed before the stream's bytes are read.
		sw.Flush();
		return System.Text.Encoding.UTF8.GetString(stream.ToArray()).Split('\n');
	}
	
	static int[] Values(string line) {
		// Strips spaces, braces and commas from both ends, so "{ 1, 2}," gives 1 and 2.
		string[] cells = line.Trim(' ', '{', '}', ',').Split(',');
		int[] values = new int[cells.Length];
		for (int k = 0; k < cells.Length; k++) {
			values[k] = int.Parse(cells[k]);
		}
		return values;
	}
	
	[Fact]
	public void ConvertStageRenumbersBoardGatherCountsAndGoals() {
		StageData.GetInstance().stage22Data = ConvertTable();
		
		string[] lines = Write(22, true);
		
		Assert.Equal("    public int[,] stage22Data = {", lines[0]);
		// PUMPKIN_1, FLOWER_3 and MUSHROOM_2_MUD_1 each take a new code; the wall comes out as 1.
		Assert.Equal(new int[] { StageData.BACKGROUND_CHAIN_1_MUD_1, StageData.BACKGROUND_MUSHROOM_2_MUD_1, StageData.BACKGROUND_MUSHROOM_3_MUD_2, 1, 0, 0, 0, 0, 0 }, Values(lines[1]));
		// Only header[4] is renumbered, 12 to 1; the 9 beside it stays.
		Assert.Equal(new int[] { 1, 25, 1000, 3000, 1, 9, 0, 0, 0 }, Values(lines[12]));
		Assert.Equal(new int[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 }, Values(lines[13]));
		// In the goal row the count 4 and EGG_2 stay; the other three types are renumbered.
		Assert.Equal(new int[] { 4, StageData.BACKGROUND_MUD_1, StageData.BACKGROUND_EGG_2, StageData.BACKGROUND_KEY, StageData.BACKGROUND_CHAIN_1_MUD_1, 0, 0, 0, 0 }, Values(lines[14]));
		Assert.Equal("    };", lines[15]);
	}
	
	[Fact]
	public void ConvertStage2BitTo3BitKeepsTheCodesAndPadsTheBoard() {
		StageData.GetInstance().stage22Data = ConvertTable();
		
		string[] lines = Write(22, false);
		
		// Codes are kept, each padded to two characters after a space.
		Assert.Equal("        { 60, 38, 43,  1,  0,  0,  0,  0,  0},", lines[1]);
		Assert.Equal(new int[] { 1, 25, 1000, 3000, 12, 9, 0, 0, 0 }, Values(lines[12]));
		Assert.Equal(new int[] { 4, StageData.BACKGROUND_MUSHROOM_3, StageData.BACKGROUND_EGG_2, StageData.BACKGROUND_CLOUD_WALL_1_MUD_2, StageData.BACKGROUND_PUMPKIN_1, 0, 0, 0, 0 }, Values(lines[14]));
	}
	
	static List<string> CaseOf(string[] lines, int stage) {
		List<string> body = new List<string>();
		// Collects the trimmed lines after the case label up to its break line.
		int k = System.Array.IndexOf(lines, "                case " + stage + ":") + 1;
		while (lines[k] != "                    break;") {
			body.Add(lines[k].Trim());
			k++;
		}
		return body;
	}
	
	[Fact]
	public void GetStageDataArrayExWritesTheStageSwitch() {
		StageData data = StageData.GetInstance();
		TestScene.Start(1, TestScene.Table(), false);
		
		// Called twice, yet the file holds one switch: the first line is the switch and the cases
		// number exactly STAGE_NUM.
		data.GetStageDataArrayEx();
		data.GetStageDataArrayEx();
		
		string[] lines = File.ReadAllLines(Application.dataPath + "/StageDataArray.txt");
		Assert.Equal("            switch (stage)", lines[0]);
		// Each case assigns data, then one line per overlay field the stage declares.
		Assert.Equal(new string[] { "data = stage1Data;" }, CaseOf(lines, 1));
		Assert.Equal(new string[] { "data = stage463Data;", "_dataColor = stage463ColorMuskData;", "_dataPao = stage463PaoData;", "_dataChain = stage463ChainData;" }, CaseOf(lines, 463));
		Assert.Equal(new string[] { "data = stage465Data;", "_dataArrow = stage465ArrowData;", "_dataBorder = stage465BorderData;", "_dataMud = stage465MudData;", "_dataChain = stage465ChainData;" }, CaseOf(lines, 465));
		int cases = 0;
		for (int k = 0; k < lines.Length; k++) {
			if (lines[k].StartsWith("                case ")) {
				cases++;
			}
		}
		Assert.Equal(MapPanel.STAGE_NUM, cases);
		Assert.Equal("            }", lines[lines.Length - 1]);
	}
}
