/*
 * Drives GameEngine's board powers on a started scene and checks which cells each power, or pair
 * of powers, clears, by counting cells whose cube type has become 0. Board covers every cell with
 * a cube first, so any zero afterwards was made by a power, and comparing Cleared on a rectangle
 * with ClearedOnBoard proves nothing outside it went. The Destroy5 colour clears take effect only
 * once Program.RunFrames has stepped the scene's coroutines; the other powers clear at once. A
 * power placed in the current round fires only after ResetBgPowerGenFlags.
 */
using Xunit;

public class GameEngineTests {
	/// <summary>
	/// Constant aliases of the power types, so they can stand as InlineData arguments, which must
	/// be constants.
	/// </summary>
	const int Row = G_Power.BgPowerRowC;
	const int Colum = G_Power.BgPowerColumC;
	const int Bomb = G_Power.BgPowerBombC;
	const int Destroy5 = G_Power.BgPowerDestroy5;
	
	/// <summary>
	/// A started stage 12 with a cube of type 1 on every cell.
	/// </summary>
	static GameEngine Board() {
		GameEngine engine = TestScene.Start(12, TestScene.Table(), false);
		for (int i = 0; i < engine.row; i++) {
			for (int j = 0; j < engine.colum; j++) {
				// Overwrites the random types Start placed, walls included, so all 11 x 9 cells
				// count and a zero can only come from a power.
				engine._cubeType[i, j] = 1;
			}
		}
		return engine;
	}
	
	/// <summary>
	/// How many cells in rows x0..x1, columns y0..y1 have lost their cube.
	/// </summary>
	static int Cleared(GameEngine engine, int x0, int y0, int x1, int y1) {
		int cleared = 0;
		for (int i = x0; i <= x1; i++) {
			for (int j = y0; j <= y1; j++) {
				if (engine._cubeType[i, j] == 0) {
					cleared++;
				}
			}
		}
		return cleared;
	}
	
	static int ClearedOnBoard(GameEngine engine) {
		return Cleared(engine, 0, 0, engine.row - 1, engine.colum - 1);
	}
	
	[Fact]
	public void StartPlacesCubesOnTheBlankCellsOfTheStage() {
		int[,] table = TestScene.Table();
		// Three non-blank cells, two walls and a mushroom, get no cube, so exactly three zeros are
		// expected; row 11 column 1 is read as the moves, row 13 column 0 as the cube type count,
		// so Random.Range(1, 4) puts types 1 to 3 on the rest.
		table[0, 0] = StageData.BACKGROUND_WALL;
		table[3, 4] = StageData.BACKGROUND_WALL;
		table[7, 8] = StageData.BACKGROUND_MUSHROOM_3;
		table[11, 1] = 25;
		table[13, 0] = 3;
		
		GameEngine engine = TestScene.Start(12, table, false);
		
		Assert.Equal(25, engine._moves);
		Assert.Equal(3, engine._cubeTypeCount);
		Assert.Equal(StageData.BACKGROUND_WALL, engine._stageData[3, 4]);
		Assert.Equal(3, ClearedOnBoard(engine));
		Assert.Equal(0, engine._cubeType[7, 8]);
		for (int i = 0; i < engine.row; i++) {
			for (int j = 0; j < engine.colum; j++) {
				if (table[i, j] == StageData.BACKGROUND_BLANK) {
					Assert.InRange(engine._cubeType[i, j], 1, 3);
				}
			}
		}
	}
	
	[Theory]
	[InlineData(Destroy5, "BgPower5")]
	[InlineData(Colum, "BgPower4")]
	[InlineData(Row, "BgPower4-1")]
	[InlineData(Bomb, "BgPowerC")]
	public void PowerPlacedOnAFreeCellGetsItsSprite(int power, string spriteName) {
		GameEngine engine = Board();
		
		engine.ChangeBgToPower(5, 4, power, 1);
		
		UISprite sprite = engine._backgroundPowerSprite[5, 4];
		Assert.Equal(spriteName, sprite.spriteName);
		Assert.Equal(10, sprite.depth);
		Assert.Same(engine._backgroundPanel.transform, sprite.transform.parent);
		// Column times tileWidth and row times tileHeight: 4 * 80 = 320 and 5 * 80 = 400 with the
		// inspector defaults.
		Assert.Equal(4 * engine.tileWidth, sprite.transform.localPosition.x);
		Assert.Equal(5 * engine.tileHeight, sprite.transform.localPosition.y);
		Assert.Equal(power, engine._backgroundPowerType[5, 4]);
		Assert.True(engine._backgroundPowerGenThisRoundFlag[5, 4]);
		Assert.Equal(0, ClearedOnBoard(engine));
	}
	
	[Fact]
	public void NoPowerIsPlacedOffTheBoardOrWithoutAType() {
		GameEngine engine = Board();
		
		// Row engine.row is one past the last row, column -1 one before the first, and type 0 is
		// no power; none may touch (5, 4).
		engine.ChangeBgToPower(engine.row, 4, Bomb, 1);
		engine.ChangeBgToPower(5, -1, Bomb, 1);
		engine.ChangeBgToPower(5, 4, 0, 1);
		
		Assert.Null(engine._backgroundPowerSprite[5, 4]);
		Assert.Equal(0, engine._backgroundPowerType[5, 4]);
	}
	
	/// <summary>
	/// The second power placed on a cell fires the combination at once and leaves the cell empty.
	/// </summary>
	[Theory]
	[InlineData(Bomb, Bomb, 3, 2, 7, 6)]
	[InlineData(Bomb, Row, 4, 0, 6, 8)]
	[InlineData(Row, Bomb, 4, 0, 6, 8)]
	[InlineData(Bomb, Colum, 0, 3, 10, 5)]
	[InlineData(Colum, Bomb, 0, 3, 10, 5)]
	public void TwoPowersOnACellClearTheirCombinedSquare(int first, int second, int x0, int y0, int x1, int y1) {
		GameEngine engine = Board();
		engine.ChangeBgToPower(5, 4, first, 1);
		
		engine.ChangeBgToPower(5, 4, second, 1);
		
		// Bomb with bomb clears the 5 x 5 square around (5, 4), 25 cells; bomb with a row clears
		// rows 4 to 6, 27 cells; bomb with a column clears columns 3 to 5, 33 cells.
		int area = (x1 - x0 + 1) * (y1 - y0 + 1);
		Assert.Equal(area, Cleared(engine, x0, y0, x1, y1));
		Assert.Equal(area, ClearedOnBoard(engine));
		Assert.Equal(0, engine._backgroundPowerType[5, 4]);
		Assert.Null(engine._backgroundPowerSprite[5, 4]);
	}
	
	[Theory]
	[InlineData(Row, Colum)]
	[InlineData(Colum, Row)]
	[InlineData(Row, Row)]
	[InlineData(Colum, Colum)]
	public void RowAndColumnOnACellClearACross(int first, int second) {
		GameEngine engine = Board();
		engine.ChangeBgToPower(5, 4, first, 1);
		
		engine.ChangeBgToPower(5, 4, second, 1);
		
		Assert.Equal(engine.colum, Cleared(engine, 5, 0, 5, 8));
		Assert.Equal(engine.row, Cleared(engine, 0, 4, 10, 4));
		// Row 5 and column 4 meet at (5, 4), so the cross is 9 + 11 - 1 = 19 cells.
		Assert.Equal(engine.row + engine.colum - 1, ClearedOnBoard(engine));
	}
	
	/// <summary>
	/// A power with Destroy5 sets off that power on every cell holding a cube of the colour given:
	/// here the cubes of type 2 at (1, 1) and (8, 7).
	/// </summary>
	[Theory]
	[InlineData(Destroy5, Row, 1, 0, 1, 8, 8, 0, 8, 8)]
	[InlineData(Row, Destroy5, 1, 0, 1, 8, 8, 0, 8, 8)]
	[InlineData(Destroy5, Colum, 0, 1, 10, 1, 0, 7, 10, 7)]
	[InlineData(Colum, Destroy5, 0, 1, 10, 1, 0, 7, 10, 7)]
	[InlineData(Destroy5, Bomb, 0, 0, 2, 2, 7, 6, 9, 8)]
	[InlineData(Bomb, Destroy5, 0, 0, 2, 2, 7, 6, 9, 8)]
	public void PowerWithDestroy5ClearsTheColourWithThatPower(int first, int second, int ax0, int ay0, int ax1, int ay1, int bx0, int by0, int bx1, int by1) {
		GameEngine engine = Board();
		engine._cubeType[1, 1] = 2;
		engine._cubeType[8, 7] = 2;
		engine.ChangeBgToPower(5, 4, first, 1);
		
		// The colour given here is 2, and the cells expected to be hit are exactly the two holding
		// type 2.
		engine.ChangeBgToPower(5, 4, second, 2);
		// Nothing is cleared yet; the combined clear waits for the frames to run.
		Assert.Equal(0, ClearedOnBoard(engine));
		Program.RunFrames();
		
		// Row clears rows 1 and 8, 9 cells each; Colum columns 1 and 7, 11 each; Bomb the 3 x 3
		// squares around (1, 1) and (8, 7). The cube at (5, 4) itself stays.
		int a = (ax1 - ax0 + 1) * (ay1 - ay0 + 1);
		int b = (bx1 - bx0 + 1) * (by1 - by0 + 1);
		Assert.Equal(a, Cleared(engine, ax0, ay0, ax1, ay1));
		Assert.Equal(b, Cleared(engine, bx0, by0, bx1, by1));
		Assert.Equal(a + b, ClearedOnBoard(engine));
		Assert.Equal(0, engine._backgroundPowerType[5, 4]);
	}
	
	[Fact]
	public void Destroy5WithDestroy5ClearsTheWholeBoard() {
		GameEngine engine = Board();
		engine.ChangeBgToPower(5, 4, Destroy5, 1);
		
		engine.ChangeBgToPower(5, 4, Destroy5, 1);
		Program.RunFrames();
		
		Assert.Equal(engine.row * engine.colum, ClearedOnBoard(engine));
	}
	
	/// <summary>
	/// A power placed in an earlier round goes off when the cube above it is destroyed.
	/// </summary>
	[Theory]
	[InlineData(Row, 5, 0, 5, 8)]
	[InlineData(Colum, 0, 4, 10, 4)]
	[InlineData(Bomb, 4, 3, 6, 5)]
	public void PowerSetOffAloneClearsItsLine(int power, int x0, int y0, int x1, int y1) {
		GameEngine engine = Board();
		engine.ChangeBgToPower(5, 4, power, 1);
		// Starts a new round; a power placed in the current round does not go off.
		engine.ResetBgPowerGenFlags();
		
		engine.DestroyCubeByPower(5, 4);
		
		// Row gives row 5, 9 cells; Colum column 4, 11 cells; Bomb the 3 x 3 square around (5, 4),
		// 9 cells.
		int area = (x1 - x0 + 1) * (y1 - y0 + 1);
		Assert.Equal(area, Cleared(engine, x0, y0, x1, y1));
		Assert.Equal(area, ClearedOnBoard(engine));
		Assert.Equal(0, engine._backgroundPowerType[5, 4]);
	}
	
	[Fact]
	public void Destroy5SetOffAloneClearsTheColourOfItsCube() {
		GameEngine engine = Board();
		engine._cubeType[1, 1] = 2;
		engine._cubeType[5, 4] = 2;
		engine._cubeType[2, 2] = 3;
		engine._cubeType[6, 6] = 3;
		// Types 2 at (1, 1) and (5, 4), types 3 at (2, 2) and (6, 6); the Destroy5 powers lie
		// under (5, 4) and (6, 6).
		engine.ChangeBgToPower(5, 4, Destroy5, 1);
		engine.ChangeBgToPower(6, 6, Destroy5, 1);
		engine.ResetBgPowerGenFlags();
		
		// Both in one frame: each clear keeps the colour it was started with.
		engine.DestroyCubeByPower(5, 4);
		engine.DestroyCubeByPower(6, 6);
		Program.RunFrames();
		
		Assert.Equal(0, engine._cubeType[1, 1]);
		Assert.Equal(0, engine._cubeType[2, 2]);
		// Two cubes destroyed directly plus one of each colour cleared by the coroutines makes 4;
		// every type 1 cube survives.
		Assert.Equal(4, ClearedOnBoard(engine));
	}
	
	[Fact]
	public void PowerSetOffChainsThroughAnotherPowerOnce() {
		GameEngine engine = Board();
		engine.ChangeBgToPower(5, 4, Row, 1);
		// Clearing row 5 reaches (5, 7), which sets off the column power there.
		engine.ChangeBgToPower(5, 7, Colum, 1);
		engine.ResetBgPowerGenFlags();
		
		engine.DestroyCubeByPower(5, 4);
		
		Assert.Equal(engine.colum, Cleared(engine, 5, 0, 5, 8));
		Assert.Equal(engine.row, Cleared(engine, 0, 7, 10, 7));
		Assert.Equal(engine.row + engine.colum - 1, ClearedOnBoard(engine));
		Assert.Equal(0, engine._backgroundPowerType[5, 7]);
	}
	
	[Fact]
	public void PowerPlacedThisRoundWaitsForANewRound() {
		GameEngine engine = Board();
		engine.ChangeBgToPower(5, 4, Row, 1);
		
		// Its cube goes but the power stays, having been placed this round.
		engine.DestroyCubeByPower(5, 4);
		Assert.Equal(1, ClearedOnBoard(engine));
		Assert.Equal(Row, engine._backgroundPowerType[5, 4]);
		
		engine.ResetBgPowerGenFlags();
		Assert.False(engine._backgroundPowerGenThisRoundFlag[5, 4]);
		// A cell without a cube sets off nothing.
		engine.DestroyCubeByPower(5, 4);
		Assert.Equal(Row, engine._backgroundPowerType[5, 4]);
		
		// With a cube back, the power fires: row 5, 9 cells, (5, 4) among them.
		engine._cubeType[5, 4] = 1;
		engine.DestroyCubeByPower(5, 4);
		
		Assert.Equal(engine.colum, ClearedOnBoard(engine));
	}
	
	/// <summary>
	/// A generated stage keeps the hand-made header rows and draws the same board for the same
	/// stage; the hand-made table is left as it was.
	/// </summary>
	[Fact]
	public void GeneratedStageKeepsTheHeaderAndRepeatsItsBoard() {
		int[,] table = TestScene.Table();
		for (int j = 0; j < 9; j++) {
			for (int i = 0; i < 11; i++) {
				table[i, j] = StageData.BACKGROUND_SUN;
			}
			table[11, j] = 30 + j;
			table[12, j] = 40 + j;
		}
		table[13, 0] = 4;
		
		GameEngine first = TestScene.Start(12, table, true);
		int[,] generated = StageData.GetInstance()._data;
		// Both loads must draw the same board, the generator being seeded with the stage number.
		GameEngine second = TestScene.Start(12, table, true);
		
		Assert.Equal(first._stageData, second._stageData);
		// The moves still come from the copied header row: 30 + 1 = 31.
		Assert.Equal(table[11, 1], second._moves);
		Assert.Equal(4, second._cubeTypeCount);
		int walls = 0;
		for (int i = 0; i < 14; i++) {
			for (int j = 0; j < 9; j++) {
				if (i >= 11) {
					Assert.Equal(table[i, j], generated[i, j]);
				}
				else {
					Assert.Contains(generated[i, j], new int[] { StageData.BACKGROUND_BLANK, StageData.BACKGROUND_WALL });
					// Cubes go only on blank cells, so a wall is exactly a cell left without one.
					Assert.Equal(generated[i, j] == StageData.BACKGROUND_WALL, second._cubeType[i, j] == 0);
					Assert.Equal(StageData.BACKGROUND_SUN, table[i, j]);
					if (generated[i, j] == StageData.BACKGROUND_WALL) {
						walls++;
					}
				}
			}
		}
		// Each of the 99 board cells is a wall with chance one in eight, about 12 expected; the
		// bounds around it are loose.
		Assert.InRange(walls, 4, 25);
		Assert.Equal(walls, ClearedOnBoard(second));
	}
}
