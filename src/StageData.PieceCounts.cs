/*
 * Counts and detects piece kinds on a stage grid by scanning the int codes stored in _data; the
 * mud and pao counts also read the _dataMud and _dataPao layers. The stage is the first
 * GetStageRow() rows of _data, which is three fewer than its full length, and
 * DiamondForbiddenBirthInColum reads one of the rows beyond it. Column bounds differ by method:
 * most scans use GameEngine.GetInstance().colum, GetToppestRow and GetBottomRow use GetStageColum,
 * and GetStageWallNum uses a fixed 9. Have methods return true at the first matching cell, while
 * the Get counts visit every stage cell. When _data is null, GetStageRow and GetStageColum return
 * 0, so no method here indexes _data.
 */
using UnityEngine;

public partial class StageData {
	/// <summary>
	/// Returns how many stage cells hold mud. A cell counts when its _data code is in the inclusive
	/// BACKGROUND_MUD_1 to BACKGROUND_MUD_4 range or is one of the listed piece codes with a MUD_1
	/// to MUD_4 suffix. It also counts when _data matches none of these but _dataMud lies in that
	/// same mud range. For example, a cell with _data BACKGROUND_CHAIN_2_MUD_3 adds 1, and so does
	/// a cell whose _data is unlisted but whose _dataMud is BACKGROUND_MUD_1.
	/// </summary>
	public int GetStageTargetMud(){
		int result = 0;
		for (int row = 0; row < GetStageRow(); row++) {
			for (int colum = 0; colum < GameEngine.GetInstance ().colum; colum++) {
				// && binds tighter than ||, so each MUD_1-to-MUD_4 range test stays grouped on its
				// own. The whole test is one if, so a cell counts once even when both _data and
				// _dataMud match.
				if (_data [row, colum] >= BACKGROUND_MUD_1 && _data [row, colum] <= BACKGROUND_MUD_4
				    || _data [row, colum] == BACKGROUND_BLANK_NO_CUBE_MUD_1
				    || _data [row, colum] == BACKGROUND_BLANK_NO_CUBE_MUD_2
				    || _data [row, colum] == BACKGROUND_BLANK_NO_CUBE_MUD_3
				    || _data [row, colum] == BACKGROUND_BLANK_NO_CUBE_MUD_4
				    || _data [row, colum] == BACKGROUND_BUG_MUD_1
				    || _data [row, colum] == BACKGROUND_BUG_MUD_2
				    || _data [row, colum] == BACKGROUND_BUG_MUD_3
				    || _data [row, colum] == BACKGROUND_BUG_MUD_4
				    || _data [row, colum] == BACKGROUND_MUSHROOM_1_MUD_1
				    || _data [row, colum] == BACKGROUND_MUSHROOM_1_MUD_2
				    || _data [row, colum] == BACKGROUND_MUSHROOM_1_MUD_3
				    || _data [row, colum] == BACKGROUND_MUSHROOM_1_MUD_4
				    || _data [row, colum] == BACKGROUND_MUSHROOM_2_MUD_1
				    || _data [row, colum] == BACKGROUND_MUSHROOM_2_MUD_2
				    || _data [row, colum] == BACKGROUND_MUSHROOM_2_MUD_3
				    || _data [row, colum] == BACKGROUND_MUSHROOM_2_MUD_4
				    || _data [row, colum] == BACKGROUND_MUSHROOM_3_MUD_1
				    || _data [row, colum] == BACKGROUND_MUSHROOM_3_MUD_2
				    || _data [row, colum] == BACKGROUND_MUSHROOM_3_MUD_3
				    || _data [row, colum] == BACKGROUND_MUSHROOM_3_MUD_4
				    || _data [row, colum] == BACKGROUND_MUSHROOM_4_MUD_1
				    || _data [row, colum] == BACKGROUND_MUSHROOM_4_MUD_2
				    || _data [row, colum] == BACKGROUND_MUSHROOM_4_MUD_3
				    || _data [row, colum] == BACKGROUND_MUSHROOM_4_MUD_4
				    || _data [row, colum] == BACKGROUND_MUSHROOM_5_MUD_1
				    || _data [row, colum] == BACKGROUND_MUSHROOM_5_MUD_2
				    || _data [row, colum] == BACKGROUND_MUSHROOM_5_MUD_3
				    || _data [row, colum] == BACKGROUND_MUSHROOM_5_MUD_4

				    || _data [row, colum] == BACKGROUND_CHAIN_1_MUD_1
				    || _data [row, colum] == BACKGROUND_CHAIN_1_MUD_2
				    || _data [row, colum] == BACKGROUND_CHAIN_1_MUD_3
				    || _data [row, colum] == BACKGROUND_CHAIN_1_MUD_4
				    || _data [row, colum] == BACKGROUND_CHAIN_2_MUD_1
				    || _data [row, colum] == BACKGROUND_CHAIN_2_MUD_2
				    || _data [row, colum] == BACKGROUND_CHAIN_2_MUD_3
				    || _data [row, colum] == BACKGROUND_CHAIN_2_MUD_4
				    || _data [row, colum] == BACKGROUND_CHAIN_3_MUD_1
				    || _data [row, colum] == BACKGROUND_CHAIN_3_MUD_2
				    || _data [row, colum] == BACKGROUND_CHAIN_3_MUD_3
				    || _data [row, colum] == BACKGROUND_CHAIN_3_MUD_4
				    || _data [row, colum] == BACKGROUND_CHAIN_4_MUD_1
				    || _data [row, colum] == BACKGROUND_CHAIN_4_MUD_2
				    || _data [row, colum] == BACKGROUND_CHAIN_4_MUD_3
				    || _data [row, colum] == BACKGROUND_CHAIN_4_MUD_4
				    || _data [row, colum] == BACKGROUND_CHAIN_5_MUD_1
				    || _data [row, colum] == BACKGROUND_CHAIN_5_MUD_2
				    || _data [row, colum] == BACKGROUND_CHAIN_5_MUD_3
				    || _data [row, colum] == BACKGROUND_CHAIN_5_MUD_4

				    || _data [row, colum] == BACKGROUND_MUSK_1_MUD_1
				    || _data [row, colum] == BACKGROUND_MUSK_1_MUD_2
				    || _data [row, colum] == BACKGROUND_MUSK_1_MUD_3
				    || _data [row, colum] == BACKGROUND_MUSK_1_MUD_4
				    || _data [row, colum] == BACKGROUND_MUSK_2_MUD_1
				    || _data [row, colum] == BACKGROUND_MUSK_2_MUD_2
				    || _data [row, colum] == BACKGROUND_MUSK_2_MUD_3
				    || _data [row, colum] == BACKGROUND_MUSK_2_MUD_4
				    || _data [row, colum] == BACKGROUND_MUSK_3_MUD_1
				    || _data [row, colum] == BACKGROUND_MUSK_3_MUD_2
				    || _data [row, colum] == BACKGROUND_MUSK_3_MUD_3
				    || _data [row, colum] == BACKGROUND_MUSK_3_MUD_4

				    || _data [row, colum] == BACKGROUND_D_MUSK_MUD_1
				    || _data [row, colum] == BACKGROUND_D_MUSK_MUD_2
				    || _data [row, colum] == BACKGROUND_D_MUSK_MUD_3
				    || _data [row, colum] == BACKGROUND_D_MUSK_MUD_4

				    || _data [row, colum] == BACKGROUND_FRUIT_ENEMY_1_MUD_1
				    || _data [row, colum] == BACKGROUND_FRUIT_ENEMY_1_MUD_2
				    || _data [row, colum] == BACKGROUND_FRUIT_ENEMY_1_MUD_3
				    || _data [row, colum] == BACKGROUND_FRUIT_ENEMY_1_MUD_4
				    || _data [row, colum] == BACKGROUND_FRUIT_ENEMY_2_MUD_1
				    || _data [row, colum] == BACKGROUND_FRUIT_ENEMY_2_MUD_2
				    || _data [row, colum] == BACKGROUND_FRUIT_ENEMY_2_MUD_3
				    || _data [row, colum] == BACKGROUND_FRUIT_ENEMY_2_MUD_4
				    || _data [row, colum] == BACKGROUND_FRUIT_ENEMY_3_MUD_1
				    || _data [row, colum] == BACKGROUND_FRUIT_ENEMY_3_MUD_2
				    || _data [row, colum] == BACKGROUND_FRUIT_ENEMY_3_MUD_3
				    || _data [row, colum] == BACKGROUND_FRUIT_ENEMY_3_MUD_4

				    || _data [row, colum] == BACKGROUND_CLOUD_CHAIN_1_MUD_1
				    || _data [row, colum] == BACKGROUND_CLOUD_CHAIN_1_MUD_2
				    || _data [row, colum] == BACKGROUND_CLOUD_CHAIN_1_MUD_3
				    || _data [row, colum] == BACKGROUND_CLOUD_CHAIN_1_MUD_4
				    || _data [row, colum] == BACKGROUND_CLOUD_CHAIN_2_MUD_1
				    || _data [row, colum] == BACKGROUND_CLOUD_CHAIN_2_MUD_2
				    || _data [row, colum] == BACKGROUND_CLOUD_CHAIN_2_MUD_3
				    || _data [row, colum] == BACKGROUND_CLOUD_CHAIN_2_MUD_4
				    || _data [row, colum] == BACKGROUND_CLOUD_CHAIN_3_MUD_1
				    || _data [row, colum] == BACKGROUND_CLOUD_CHAIN_3_MUD_2
				    || _data [row, colum] == BACKGROUND_CLOUD_CHAIN_3_MUD_3
				    || _data [row, colum] == BACKGROUND_CLOUD_CHAIN_3_MUD_4

				    || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_1_MUD_1
				    || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_1_MUD_2
				    || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_1_MUD_3
				    || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_1_MUD_4
				    || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_2_MUD_1
				    || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_2_MUD_2
				    || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_2_MUD_3
				    || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_2_MUD_4
				    || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_3_MUD_1
				    || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_3_MUD_2
				    || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_3_MUD_3
				    || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_3_MUD_4
                    || _dataMud[row, colum] >= BACKGROUND_MUD_1 && _dataMud[row, colum] <= BACKGROUND_MUD_4)


				{
					// Each stage cell adds at most 1, so the result never exceeds GetStageRow()
					// times the engine column count.
					result++;
				}
			}
		}

		return result;
	}

	/// <summary>
	/// Reports whether any stage cell's _data holds BACKGROUND_WASHER. It returns true at the first
	/// match, and false after a full scan finds none, including when there are no stage rows.
	/// </summary>
	public bool HaveWasher(){

		for (int row = 0; row < GetStageRow(); row++) {
			for (int colum = 0; colum < GameEngine.GetInstance ().colum; colum++) {
				if (_data [row, colum] == BACKGROUND_WASHER) {
					return true;
				}
			}
		}

		return false;
	}

	/// <summary>
	/// Uses the same early-exit scan as HaveWasher, but matches BACKGROUND_SOAP instead.
	/// </summary>
	public bool HaveSoap(){

		for (int row = 0; row < GetStageRow(); row++) {
			for (int colum = 0; colum < GameEngine.GetInstance ().colum; colum++) {
				if (_data [row, colum] == BACKGROUND_SOAP) {
					return true;
				}
			}
		}

		return false;
	}

	/// <summary>
	/// Matches either UFO code. It returns true exactly when GetStageTargetUfo, which applies the
	/// same test over the same bounds, would return more than 0.
	/// </summary>
	public bool HaveUFO(){
		
		for (int row = 0; row < GetStageRow(); row++) {
			for (int colum = 0; colum < GameEngine.GetInstance ().colum; colum++) {
				if (_data [row, colum] == BACKGROUND_UFO_1 || _data [row, colum] == BACKGROUND_UFO_2) {
					return true;
				}
			}
		}

		return false;
	}

	/// <summary>
	/// Matches the four candy box codes by exact equality, so a code lying numerically between them
	/// never matches.
	/// </summary>
	public bool HaveCandyBox(){
		
		for (int row = 0; row < GetStageRow(); row++) {
			for (int colum = 0; colum < GameEngine.GetInstance ().colum; colum++) {
				if (_data [row, colum] == BACKGROUND_CANDY_BOX_1
					|| _data [row, colum] == BACKGROUND_CANDY_BOX_2
					|| _data [row, colum] == BACKGROUND_CANDY_BOX_3
					|| _data [row, colum] == BACKGROUND_CANDY_BOX_4) {
					return true;
				}
			}
		}

		return false;
	}

	/// <summary>
	/// Only the plain BACKGROUND_MUSHROOM_4 and BACKGROUND_MUSHROOM_5 codes match. Their MUD
	/// variants, listed in GetStageTargetMud, are different codes and do not make this return true.
	/// </summary>
	public bool HaveMushroom45(){
		
		for (int row = 0; row < GetStageRow(); row++) {
			for (int colum = 0; colum < GameEngine.GetInstance ().colum; colum++) {
				if (_data [row, colum] == BACKGROUND_MUSHROOM_4 || _data [row, colum] == BACKGROUND_MUSHROOM_5) {
					return true;
				}
			}
		}

		return false;
	}

	public bool HaveBombChain(){
		for (int row = 0; row < GetStageRow(); row++) {
			for (int colum = 0; colum < GameEngine.GetInstance ().colum; colum++) {
				// The test is an inclusive range from BACKGROUND_FLOWER_CUBE1_1 up to the literal
				// bound 601, so every code numerically in that span matches, and the scan stops at
				// the first one.
				if (_data [row, colum] >= BACKGROUND_FLOWER_CUBE1_1 && _data [row, colum] <= 601) {
					return true;
				}
			}
		}


		return false;
	}

	/// <summary>
	/// Counts stage cells whose code lies in the inclusive range BACKGROUND_CANDY_POT_1_1 to
	/// BACKGROUND_CANDY_POT_6_4. The result relies on the constants' numeric order, and any other
	/// code inside that span is counted as well.
	/// </summary>
	public int GetCandyPotNum(){
		int result = 0;

		for (int row = 0; row < GetStageRow(); row++) {
			for (int colum = 0; colum < GameEngine.GetInstance ().colum; colum++) {
				if (_data [row, colum] >= BACKGROUND_CANDY_POT_1_1 && _data [row, colum] <= BACKGROUND_CANDY_POT_6_4) {
					result++;
				}
			}
		}

		return result;
	}


	/// <summary>
	/// Early-exit check for the single BACKGROUND_EGGY_POT code. It reports presence only and gives
	/// no count.
	/// </summary>
	public bool HaveEggyPot(){
		for (int row = 0; row < GetStageRow(); row++) {
			for (int colum = 0; colum < GameEngine.GetInstance ().colum; colum++) {
				if (_data [row, colum] == BACKGROUND_EGGY_POT) {
					return true;
				}
			}
		}

		return false;
	}

	/// <summary>
	/// Returns the number of cells whose _dataPao value is in range. _dataPao is indexed with the
	/// same row and column bounds as _data, so it must have at least that many rows and columns.
	/// </summary>
	public int GetStageTargetPao(){
		int result = 0;
		for (int row = 0; row < GetStageRow(); row++) {
			for (int colum = 0; colum < GameEngine.GetInstance ().colum; colum++) {
				// This count reads only the separate _dataPao layer and takes values FRAME_PAO_1 to
				// FRAME_PAO_4 inclusive. _data is not consulted here.
				if (_dataPao [row, colum] >= FRAME_PAO_1 && _dataPao [row, colum] <= FRAME_PAO_4) {
					result++;
				}
			}
		}

		return result;
	}

	/// <summary>
	/// Counts cells holding either UFO code. For example, two UFO_1 cells and one UFO_2 cell give
	/// 3.
	/// </summary>
	public int GetStageTargetUfo(){
		int result = 0;
		for (int row = 0; row < GetStageRow(); row++) {
			for (int colum = 0; colum < GameEngine.GetInstance ().colum; colum++) {
				if (_data [row, colum] == BACKGROUND_UFO_1 || _data [row, colum] == BACKGROUND_UFO_2) {
					result++;
				}
			}
		}

		return result;
	}

	/// <summary>
	/// Counts foam cells by exact match against the 36 numbered codes FOAMBLOCK_1_1 to
	/// FOAMBLOCK_6_6 and the six FOAMBLOCK_Normal codes. The six codes counted by
	/// GetStageTargetFoamFix are not in this list, so those cells are never added here.
	/// </summary>
	public int GetStageTargetFoam(){
		int result = 0;
		for (int row = 0; row < GetStageRow(); row++) {
			for (int colum = 0; colum < GameEngine.GetInstance ().colum; colum++) {
				if (_data [row, colum] == BACKGROUND_FOAMBLOCK_1_1
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_1_2
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_1_3
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_1_4
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_1_5
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_1_6
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_2_1
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_2_2
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_2_3
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_2_4
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_2_5
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_2_6
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_3_1
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_3_2
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_3_3
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_3_4
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_3_5
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_3_6
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_4_1
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_4_2
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_4_3
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_4_4
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_4_5
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_4_6
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_5_1
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_5_2
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_5_3
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_5_4
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_5_5
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_5_6
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_6_1
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_6_2
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_6_3
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_6_4
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_6_5
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_6_6
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_Normal_1
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_Normal_2
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_Normal_3
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_Normal_4
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_Normal_5
					|| _data [row, colum] == BACKGROUND_FOAMBLOCK_Normal_6) {
					result++;
				}
			}
		}

		return result;
	}

	/// <summary>
	/// Counts cells holding any of the four BACKGROUND_EGGY codes. BACKGROUND_EGGY_POT is not among
	/// them, so pots found by HaveEggyPot never add to this count.
	/// </summary>
	public int GetStageTargetEggy(){
		int result = 0;
		for (int row = 0; row < GetStageRow(); row++) {
			for (int colum = 0; colum < GameEngine.GetInstance ().colum; colum++) {
				if (_data [row, colum] == BACKGROUND_EGGY_1
					|| _data [row, colum] == BACKGROUND_EGGY_2
					|| _data [row, colum] == BACKGROUND_EGGY_3
					|| _data [row, colum] == BACKGROUND_EGGY_4) {
					result++;
				}
			}
		}

		return result;
	}

	/// <summary>
	/// Counts only the six FOAMBLOCK_FIX codes, by exact match.
	/// </summary>
	public int GetStageTargetFoamFix(){
		int result = 0;
		for (int row = 0; row < GetStageRow(); row++) {
			for (int colum = 0; colum < GameEngine.GetInstance ().colum; colum++) {
				if ((_data [row, colum] == BACKGROUND_FOAMBLOCK_FIX_1 ||
				    _data [row, colum] == BACKGROUND_FOAMBLOCK_FIX_2 ||
				    _data [row, colum] == BACKGROUND_FOAMBLOCK_FIX_3 ||
				    _data [row, colum] == BACKGROUND_FOAMBLOCK_FIX_4 ||
				    _data [row, colum] == BACKGROUND_FOAMBLOCK_FIX_5 ||
				    _data [row, colum] == BACKGROUND_FOAMBLOCK_FIX_6)) {
					result++;
				}
			}
		}

		return result;
	}

	/// <summary>
	/// Uses an inclusive range instead of the exact list in GetStageTargetFoam. The Normal codes
	/// count here only if their values fall between BACKGROUND_FOAMBLOCK_1_1 and
	/// BACKGROUND_FOAMBLOCK_6_6, and any other code inside that span counts as well.
	/// </summary>
	public int GetStageFoamColorNum(){
		int result = 0;
		for (int row = 0; row < GetStageRow(); row++) {
			for (int colum = 0; colum < GameEngine.GetInstance ().colum; colum++) {
				if (_data [row, colum] >= BACKGROUND_FOAMBLOCK_1_1 && _data [row, colum] <= BACKGROUND_FOAMBLOCK_6_6) {
					result++;
				}
			}
		}

		return result;
	}

	/// <summary>
	/// Counts key cells across sixteen codes: the plain BACKGROUND_KEY, the three KEY_CLOUD_CHAIN
	/// codes, and each of those chain codes with a MUD_1 to MUD_4 suffix. The twelve mud-suffixed
	/// key codes are also in GetStageTargetMud's list, so such a cell adds 1 to both counts.
	/// </summary>
	public int GetStageKeyNum(){
		int result = 0;
		for (int row = 0; row < GetStageRow(); row++) {
			for (int colum = 0; colum < GameEngine.GetInstance ().colum; colum++) {
				if (_data [row, colum] == BACKGROUND_KEY || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_1 || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_2 || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_3
				    || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_1_MUD_1 || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_1_MUD_2 || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_1_MUD_3 || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_1_MUD_4
				    || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_2_MUD_1 || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_2_MUD_2 || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_2_MUD_3 || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_2_MUD_4
				    || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_3_MUD_1 || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_3_MUD_2 || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_3_MUD_3 || _data [row, colum] == BACKGROUND_KEY_CLOUD_CHAIN_3_MUD_4) {
					result++;
				}
			}
		}

		return result;
	}

	/// <summary>
	/// Counts wall-like cells: BACKGROUND_WALL, the five plain mushroom codes and BACKGROUND_SUN.
	/// Mushroom codes with a MUD suffix do not count.
	/// </summary>
	public int GetStageWallNum(){
		int result = 0;

		// This check returns 0 early. GetStageRow would also give 0 for a null grid, so the loops
		// would not run either way.
		if (_data == null) {
			return 0;
		}

		for (int row = 0; row < GetStageRow(); row++) {
			// The column bound here is the literal 9, not the engine column count or
			// GetStageColum, so only columns 0 to 8 are scanned and _data must have at least 9
			// columns.
			for (int colum = 0; colum < 9; colum++) {
				if (_data[row,colum] == BACKGROUND_WALL
					|| _data[row,colum] == BACKGROUND_MUSHROOM_1
					|| _data[row,colum] == BACKGROUND_MUSHROOM_2
					|| _data[row,colum] == BACKGROUND_MUSHROOM_3
					|| _data[row,colum] == BACKGROUND_MUSHROOM_4
					|| _data[row,colum] == BACKGROUND_MUSHROOM_5
					|| _data[row,colum] == BACKGROUND_SUN) {
					result++;
				}
			}
		}

		return result;
	}

	/// <summary>
	/// Each row's scan covers columns 0 to GetStageColum() - 1. For example, with 9 stage rows
	/// where rows 8 and 7 are all wall or sun and row 6 has one other cell, it returns 6.
	/// </summary>
	public int GetToppestRow(){
		// This scans downward from the highest stage row. The first row holding any cell other
		// than BACKGROUND_WALL or BACKGROUND_SUN is returned.
		for (int row = GetStageRow() - 1; row >= 0; row--) {
			for (int colum = 0; colum < GetStageColum(); colum++) {
				if (_data [row, colum] != BACKGROUND_WALL
					&& _data [row, colum] != BACKGROUND_SUN) {
					return row;
				}
			}
		}

		// This is reached when every stage cell is a wall or sun. With a null grid GetStageRow is 0,
		// so this returns -1.
		return GetStageRow() - 1;
	}

	/// <summary>
	/// Scans from row 0 with increasing index and returns the lowest row that holds a cell that is
	/// neither wall nor sun. For example, with rows 0 and 1 all wall or sun and row 2 holding any
	/// other code, it returns 2.
	/// </summary>
	public int GetBottomRow(){
		for (int row = 0; row < GetStageRow(); row++) {
			for (int colum = 0; colum < GetStageColum(); colum++) {
				if (_data [row, colum] != BACKGROUND_WALL
					&& _data [row, colum] != BACKGROUND_SUN) {
					return row;
				}
			}
		}

		// When no such row exists, including a null grid, this returns 0, whereas GetToppestRow
		// falls back to GetStageRow() - 1. For an all-wall grid of 9 stage rows the two results
		// are 0 and 8.
		return 0;
	}

	public int GetStageRow(){

		if (_data == null) {
			return 0;
		}

		// The last three rows of _data lie outside the stage. A _data of 12 rows gives 9 stage
		// rows, indexes 0 to 8. A _data with fewer than 3 rows gives a negative count, so every
		// scan here runs no rows.
		return _data.GetLength (0) - 3;
	}

	/// <summary>
	/// Returns the full second dimension of _data, with no columns reserved, or 0 when _data is
	/// null.
	/// </summary>
	public int GetStageColum(){

		if (_data == null) {
			return 0;
		}

		return _data.GetLength (1);
	}

	/// <summary>
	/// Returns false only when column c is in range and the cell in row GetStageRow() + 1, the
	/// second row past the stage, holds 0. For example, with 12 rows of _data, c = 3 checks
	/// _data[10, 3].
	/// </summary>
	public bool DiamondForbiddenBirthInColum(int c){
		// Negative or too-large columns return true before any indexing. With a null _data,
		// GetStageColum is 0, so every c ends here.
		if (c < 0 || c >= GetStageColum()) {
			return true;
		}

		// Any nonzero value in that row makes the method return true, so only an exact 0 yields
		// false.
		if (_data [GetStageRow () + 1, c] == 0) {
			return false;
		}

		return true;
	}
}
