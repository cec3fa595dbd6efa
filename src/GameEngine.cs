/*
 * Manages power markers placed on background cells of the cube grid, kept in three parallel
 * per-cell arrays: _backgroundPowerType (0 means no marker), _backgroundPowerSprite and
 * _backgroundPowerGenThisRoundFlag. ChangeBgToPower places a marker on an empty cell, or, if the
 * cell already holds one, resolves the pair into a combined effect and removes the marker.
 * TryToInvokeBgPower fires a lone marker, but skips any marker created since the last
 * ResetBgPowerGenFlags, so a marker placed in one round can only be triggered after the flags are
 * reset. Destroy-5 effects write target cell, cube type and often a paired power into the _5Power
 * fields, then start a coroutine by name.
 */
using UnityEngine;

public partial class GameEngine : MonoBehaviour{
	
	/// <param name="xCo">x</param>
	/// <param name="yCo">Y</param>
	/// <param name="powerType">generate power type. see G_Power file</param>
	/// <param name="cType">Cube type when generate this back ground power.</param>
	public void ChangeBgToPower(int xCo, int yCo, int powerType, int cType) {
		
		
		// The first index is the row and must lie in [_currentWindowStartRow, row); rows below the
		// window start are ignored as well as rows past the grid.
		if (xCo < _currentWindowStartRow || xCo >= row) {
			return;
		}
		if (yCo < 0 || yCo >= colum) {
			return;
		}
		
		// Zero or negative means no power, so nothing is placed and no existing marker is
		// combined.
		if (powerType <= 0) {
			return;
		}
		
		
		GameObject obj;
		// A marker already on this cell turns the call into a combination, chosen by the existing
		// marker type and then the incoming powerType. A pair with no matching inner case does
		// nothing and leaves the marker in place.
		if (_backgroundPowerType[xCo,yCo] > 0) {


			switch (_backgroundPowerType[xCo,yCo]) { // bg power type
            case G_Power.BgPowerBombC:
			    switch (powerType) {
				case G_Power.BgPowerBombC:		// bomb + bomb
					
					obj = Instantiate(bombPowerStarBurstPrefab) as GameObject;
					obj.transform.parent = _powerPanel.transform;
			        // The effect is centred on the tile by adding half a tile to the marker's
			        // position, using tileWidth on both axes; with tileWidth 80 and a marker at
			        // (160, 240) it lands at (200, 280), with z 50 below the marker.
			        obj.transform.localPosition = new Vector3(_backgroundPowerSprite[xCo,yCo].transform.localPosition.x + tileWidth / 2,
					                                          _backgroundPowerSprite[xCo,yCo].transform.localPosition.y + tileWidth / 2 ,
					                                          _backgroundPowerSprite[xCo,yCo].transform.localPosition.z - 50);
					obj.transform.localScale = new Vector3(1, 1, 1);
					
					
					// The second effect reuses obj, so the star burst object is no longer
					// referenced here after this line.
					obj = Instantiate(bombSplashPrefab) as GameObject;
					
					obj.transform.parent = _powerPanel.transform;
					
					obj.transform.localScale = new Vector3(1, 1, 1);
			        
					obj.name = "powerTag";
					
					
					
			        obj.transform.localPosition = new Vector3(_backgroundPowerSprite[xCo,yCo].transform.localPosition.x + tileWidth / 2,
			                                                  _backgroundPowerSprite[xCo,yCo].transform.localPosition.y + tileWidth / 2,
			                                                  _backgroundPowerSprite[xCo,yCo].transform.localPosition.z);
					
					BombPowerScript bps = obj.GetComponent(typeof(BombPowerScript)) as BombPowerScript;
					bps.TargetMatrix = 3;
					
					MusicManager.GetInstance().PlaySE(42, 100, 4);
					
					
					// Bomb on bomb clears a 5x5 block, twice the reach of a single bomb; at xCo=4,
					// yCo=0 it covers rows 2..6 and columns -2..2. Coordinates beyond the grid are
					// passed on unchanged to DestroyCubeByPower.
					for (int i = xCo - 2;i <= xCo + 2;i++) {
						
						for (int j = yCo - 2;j <= yCo + 2;j++) {
							
							DestroyCubeByPower(i,j);
						}
					}
					// The marker is removed only after the blast, and its type is reset only when
					// a sprite existed.
					if (_backgroundPowerSprite[xCo,yCo] != null) {
						Debug.Log("Destroy  bomb   power sprite");
						Destroy(_backgroundPowerSprite[xCo,yCo].gameObject);
						_backgroundPowerSprite[xCo,yCo] = null;
						
						
						_backgroundPowerType[xCo,yCo] = 0;
					}
					
					break;
					
				// Bomb marker plus row power widens the row effect to three rows: xCo-1, xCo and
				// xCo+1.
				case G_Power.BgPowerRowC:
					
					// The marker is cleared before the row powers run, so this cell no longer
					// holds a marker while they execute.
					if (_backgroundPowerSprite[xCo,yCo] != null) {
						Destroy(_backgroundPowerSprite[xCo,yCo].gameObject);
						_backgroundPowerSprite[xCo,yCo] = null;
						_backgroundPowerType[xCo,yCo] = 0;
					}
					
					
					MusicManager.GetInstance().PlaySE(43,100,4);
					
					
					InvokeRowPowerAt(xCo,yCo);
					InvokeRowPowerAt(xCo - 1,yCo);
					InvokeRowPowerAt(xCo + 1,yCo);
			
					
					break;
					
				// Bomb marker plus column power widens the column effect to three columns: yCo-1,
				// yCo and yCo+1.
				case G_Power.BgPowerColumC:
					
					if (_backgroundPowerSprite[xCo,yCo] != null) {
						Destroy(_backgroundPowerSprite[xCo,yCo].gameObject);
						_backgroundPowerSprite[xCo,yCo] = null;
						_backgroundPowerType[xCo,yCo] = 0;
					}
					
					
					MusicManager.GetInstance().PlaySE(43,100,4);
					
					
					InvokeColumPowerAt(xCo,yCo);
	
					InvokeColumPowerAt(xCo,yCo - 1);
					InvokeColumPowerAt(xCo,yCo + 1);
					
					
					
					break;
					
				// The existing marker is the bomb, so the bomb is recorded as the power paired
				// with the destroy-5 effect. All four fields are set before StartCoroutine.
				case G_Power.BgPowerDestroy5:
					
					_5PowerX = xCo;
				    _5PowerY = yCo;
					_5PowerCubeType = cType;
					
					_5PowerType = G_Power.BgPowerBombC;
					StartCoroutine("Start5PowerAnimWithPower");
					
					MusicManager.GetInstance().PlaySE(48,100,4);
					
					
					
					if (_backgroundPowerSprite[xCo,yCo] != null) {
						Destroy(_backgroundPowerSprite[xCo,yCo].gameObject);
						_backgroundPowerSprite[xCo,yCo] = null;
						_backgroundPowerType[xCo,yCo] = 0;
					}
					
					
					
					break;
				}
				
				break;
				
			case G_Power.BgPowerRowC:
				
				switch (powerType) {
				case G_Power.BgPowerBombC:
				
					
					if (_backgroundPowerSprite[xCo,yCo] != null) {
						Destroy(_backgroundPowerSprite[xCo,yCo].gameObject);
						_backgroundPowerSprite[xCo,yCo] = null;
						_backgroundPowerType[xCo,yCo] = 0;
					}
					
					
					MusicManager.GetInstance().PlaySE(43,100,4);
					
					
					InvokeRowPowerAt(xCo,yCo);
					InvokeRowPowerAt(xCo - 1,yCo);
					InvokeRowPowerAt(xCo + 1,yCo);
					
					
					break;
					
				// Row or column on a row marker gives a single cross: one full row plus one full
				// column through this cell.
				case G_Power.BgPowerRowC: // 2 combos
				case G_Power.BgPowerColumC:
				
					
					if (_backgroundPowerSprite[xCo,yCo] != null) {
						Destroy(_backgroundPowerSprite[xCo,yCo].gameObject);
						_backgroundPowerSprite[xCo,yCo] = null;
						_backgroundPowerType[xCo,yCo] = 0;
					}
					
					
					MusicManager.GetInstance().PlaySE(43,100,4);
					
					
					
					InvokeRowPowerAt(xCo,yCo);
					InvokeColumPowerAt(xCo,yCo);
					
					
					
					
					break;
				case G_Power.BgPowerDestroy5:
					
					_5PowerX = xCo;
				    _5PowerY = yCo;
					_5PowerCubeType = cType;
					// The paired power is the existing row marker, not the incoming destroy-5.
					_5PowerType = G_Power.BgPowerRowC;
					StartCoroutine("Start5PowerAnimWithPower");
					
					
					MusicManager.GetInstance().PlaySE(48,100,4);
					
					
					if (_backgroundPowerSprite[xCo,yCo] != null) {
						Destroy(_backgroundPowerSprite[xCo,yCo].gameObject);
						_backgroundPowerSprite[xCo,yCo] = null;
						_backgroundPowerType[xCo,yCo] = 0;
					}
					
					
					
					break;
				}
					
					break;
				
			case G_Power.BgPowerColumC:
					
					switch (powerType) {
				// Bomb on a column marker mirrors the row case and widens the effect to three
				// columns.
				case G_Power.BgPowerBombC:
				
					
					if (_backgroundPowerSprite[xCo,yCo] != null) {
						Destroy(_backgroundPowerSprite[xCo,yCo].gameObject);
						_backgroundPowerSprite[xCo,yCo] = null;
						_backgroundPowerType[xCo,yCo] = 0;
					}
					
					
					MusicManager.GetInstance().PlaySE(43,100,4);
					
					
					InvokeColumPowerAt(xCo,yCo);
					InvokeColumPowerAt(xCo,yCo - 1);
					InvokeColumPowerAt(xCo,yCo + 1);
					
					
					break;
					
				// Same cross as the row marker case; the order of the two powers does not change
				// the result.
				case G_Power.BgPowerColumC: // 2 combos
				case G_Power.BgPowerRowC:
				
					
					if (_backgroundPowerSprite[xCo,yCo] != null) {
						Destroy(_backgroundPowerSprite[xCo,yCo].gameObject);
						_backgroundPowerSprite[xCo,yCo] = null;
						_backgroundPowerType[xCo,yCo] = 0;
					}
					
					
					MusicManager.GetInstance().PlaySE(43,100,4);
					
					
					InvokeRowPowerAt(xCo,yCo);
					InvokeColumPowerAt(xCo,yCo);
					
					
					
					
					break;
				case G_Power.BgPowerDestroy5:
					
					_5PowerX = xCo;
				    _5PowerY = yCo;
					_5PowerCubeType = cType;
					// The paired power is the existing column marker.
					_5PowerType = G_Power.BgPowerColumC;
					
					StartCoroutine("Start5PowerAnimWithPower");
					
					
					MusicManager.GetInstance().PlaySE(48,100,4);
					
					
					if (_backgroundPowerSprite[xCo,yCo] != null) {
						Destroy(_backgroundPowerSprite[xCo,yCo].gameObject);
						_backgroundPowerSprite[xCo,yCo] = null;
						_backgroundPowerType[xCo,yCo] = 0;
					}
					
					
					
					break;
				}
				
				break;
				
			// With an existing destroy-5 marker, the incoming power decides both the paired type
			// and which coroutine runs.
			case G_Power.BgPowerDestroy5:
					switch (powerType) {
				case G_Power.BgPowerBombC:
				
					_5PowerX = xCo;
				    _5PowerY = yCo;
					_5PowerCubeType = cType;
					
					// The paired power is the incoming bomb.
					_5PowerType = G_Power.BgPowerBombC;
					
					StartCoroutine("Start5PowerAnimWithPower");
					
					
					MusicManager.GetInstance().PlaySE(48,100,4);
					
					
					
					if (_backgroundPowerSprite[xCo,yCo] != null) {
						Destroy(_backgroundPowerSprite[xCo,yCo].gameObject);
						_backgroundPowerSprite[xCo,yCo] = null;
						_backgroundPowerType[xCo,yCo] = 0;
					}
					
					
					break;
					
				case G_Power.BgPowerRowC: 
				_5PowerX = xCo;
				    _5PowerY = yCo;
					_5PowerCubeType = cType;
					
					// The paired power is the incoming row power.
					_5PowerType = G_Power.BgPowerRowC;
				
					
					StartCoroutine("Start5PowerAnimWithPower");
					
					
					MusicManager.GetInstance().PlaySE(48,100,4);
					
					if (_backgroundPowerSprite[xCo,yCo] != null) {
						Destroy(_backgroundPowerSprite[xCo,yCo].gameObject);
						_backgroundPowerSprite[xCo,yCo] = null;
						_backgroundPowerType[xCo,yCo] = 0;
					}
					
					
					
					
					break;
				case G_Power.BgPowerColumC:
					
				   _5PowerX = xCo;
				    _5PowerY = yCo;
					_5PowerCubeType = cType;
					
					// The paired power is the incoming column power.
					_5PowerType = G_Power.BgPowerColumC;
				
					
					StartCoroutine("Start5PowerAnimWithPower");
					
					
					MusicManager.GetInstance().PlaySE(48,100,4);
					
					
					
					if (_backgroundPowerSprite[xCo,yCo] != null) {
						Destroy(_backgroundPowerSprite[xCo,yCo].gameObject);
						_backgroundPowerSprite[xCo,yCo] = null;
						_backgroundPowerType[xCo,yCo] = 0;
					}
					
					
					
					break;
				// Two destroy-5 powers start a different coroutine, and _5PowerType is left at
				// whatever value it already held.
				case G_Power.BgPowerDestroy5:
					
					_5PowerX = xCo;
				    _5PowerY = yCo;
					_5PowerCubeType = cType;
					
					StartCoroutine("Start5PowerAnimWithSuperPower");
					
					
					MusicManager.GetInstance().PlaySE(48,100,4);
					
					
					if (_backgroundPowerSprite[xCo,yCo] != null) {
						Destroy(_backgroundPowerSprite[xCo,yCo].gameObject);
						_backgroundPowerSprite[xCo,yCo] = null;
						_backgroundPowerType[xCo,yCo] = 0;
					}
					
					
					
					break;
				}
				
				break;
			}
			
			
			
			
			// Returning here keeps a combination from also placing a new marker, so after a
			// handled pair the cell ends without one.
			return;
			
		}
		
		// An empty cell gets a new marker sprite under the background panel, scaled to one tile.
		obj = Instantiate(cubeBackgroundPrefab) as GameObject;
		_backgroundPowerSprite[xCo,yCo] = obj.GetComponent(typeof(UISprite)) as UISprite;
		obj.transform.parent = _backgroundPanel.transform;
		obj.transform.localScale = new Vector3(tileWidth,tileHeight,1);
		// The column index maps to x and the row index to y; with 80x80 tiles, xCo=2 and yCo=3
		// gives (240, 160).
		obj.transform.localPosition = new Vector3(yCo * tileWidth,xCo * tileHeight, 1);
		obj.name = "bgPower";
		
		_backgroundPowerSprite[xCo,yCo].depth = 10;
		// A powerType outside these four cases still gets a marker with its type stored, but it
		// plays no sound and keeps the prefab's sprite name.
		switch (powerType) {
			case G_Power.BgPowerDestroy5:
			
				MusicManager.GetInstance().PlaySE(41,100,4);
				
				_backgroundPowerSprite[xCo,yCo].spriteName = "BgPower5";
				break;
		
			case G_Power.BgPowerColumC:
				MusicManager.GetInstance().PlaySE(41,100,4);
				_backgroundPowerSprite[xCo,yCo].spriteName = "BgPower4";
				break;
				
			case G_Power.BgPowerRowC:
				MusicManager.GetInstance().PlaySE(41,100,4);
				_backgroundPowerSprite[xCo,yCo].spriteName = "BgPower4-1";
				break;
				
			case G_Power.BgPowerBombC:
				MusicManager.GetInstance().PlaySE(41,100,4);
				
				_backgroundPowerSprite[xCo,yCo].spriteName = "BgPowerC";
				break;
		}
		
		_backgroundPowerType[xCo,yCo] = powerType;	
		// Marks the marker as new this round so TryToInvokeBgPower ignores it until
		// ResetBgPowerGenFlags runs.
		_backgroundPowerGenThisRoundFlag[xCo,yCo] = true;
	}
	
	/// <summary>
	/// Clears the new-this-round flag on every cell, rows below the window start included, so every
	/// existing marker can be triggered again.
	/// </summary>
	public void ResetBgPowerGenFlags() {
		for (int i = 0;i < row;i++) {
			for (int j = 0;j < colum;j++) {
				_backgroundPowerGenThisRoundFlag[i,j] = false;
			}
		}
	}
	
	
	/// <summary>
	/// Fires a single marker with no combination, using smaller areas than ChangeBgToPower's
	/// combined effects.
	/// </summary>
	public void TryToInvokeBgPower(int xCo, int yCo, int cType) {
		
		
		if (xCo < _currentWindowStartRow || xCo >= row) {
			return;
		}
		if (yCo < 0 || yCo >= colum) {
			return;
		}
		
		
		// Skips cells with no marker and markers created this round, so a marker cannot fire in
		// the same round it was placed.
		if (_backgroundPowerGenThisRoundFlag[xCo,yCo] || _backgroundPowerType[xCo,yCo] <= 0) {
			return;
		}
		
		int bgPowerType = _backgroundPowerType[xCo,yCo];
		
		
		switch (bgPowerType) {
			case G_Power.BgPowerRowC:
				if (_backgroundPowerSprite[xCo,yCo] != null) {
					Destroy(_backgroundPowerSprite[xCo,yCo].gameObject);
						_backgroundPowerSprite[xCo,yCo] = null;
						_backgroundPowerType[xCo,yCo] = 0;
					}
				
				
				MusicManager.GetInstance().PlaySE(43,100,4);
				
				// A lone row marker affects only its own row, while a bomb combination affects
				// three.
				InvokeRowPowerAt(xCo,yCo);
				
				break;
				
			case G_Power.BgPowerColumC:
				if (_backgroundPowerSprite[xCo,yCo] != null) {
					Destroy(_backgroundPowerSprite[xCo,yCo].gameObject);
						_backgroundPowerSprite[xCo,yCo] = null;
						_backgroundPowerType[xCo,yCo] = 0;
					}
				
				
				MusicManager.GetInstance().PlaySE(43,100,4);
				
				
				InvokeColumPowerAt(xCo,yCo);
				
				break;
				
			case G_Power.BgPowerBombC:
				
				// Same two visual effects as the bomb combination, positioned from the marker
				// sprite.
				GameObject obj = Instantiate(bombPowerStarBurstPrefab) as GameObject;
					obj.transform.parent = _powerPanel.transform;
			        obj.transform.localPosition = new Vector3(_backgroundPowerSprite[xCo,yCo].transform.localPosition.x + tileWidth / 2,
			                                                  _backgroundPowerSprite[xCo,yCo].transform.localPosition.y + tileWidth / 2 ,
			                                                  _backgroundPowerSprite[xCo,yCo].transform.localPosition.z - 50);
					obj.transform.localScale = new Vector3(1, 1, 1);
					
					
					obj = Instantiate(bombSplashPrefab) as GameObject;
					
					obj.transform.parent = _powerPanel.transform;
					
					obj.transform.localScale = new Vector3(1, 1, 1);
			        
					obj.name = "powerTag";
					
					
					
			        obj.transform.localPosition = new Vector3(_backgroundPowerSprite[xCo,yCo].transform.localPosition.x + tileWidth / 2,
			                                                  _backgroundPowerSprite[xCo,yCo].transform.localPosition.y + tileWidth / 2,
			                                                  _backgroundPowerSprite[xCo,yCo].transform.localPosition.z);
					
					BombPowerScript bps = obj.GetComponent(typeof(BombPowerScript)) as BombPowerScript;
					bps.TargetMatrix = 3;
					
					MusicManager.GetInstance().PlaySE(42, 100, 4);
					
					
					// A single bomb clears a 3x3 block around the cell; xCo=4, yCo=0 covers rows
					// 3..5 and columns -1..1.
					for (int i = xCo - 1;i <= xCo + 1;i++) {
						
						for (int j = yCo - 1;j <= yCo + 1;j++) {
							
							DestroyCubeByPower(i,j);
						}
					}
					if (_backgroundPowerSprite[xCo,yCo] != null) {
						Debug.Log("Destroy  bomb   power sprite");
						Destroy(_backgroundPowerSprite[xCo,yCo].gameObject);
						_backgroundPowerSprite[xCo,yCo] = null;
						
						
						_backgroundPowerType[xCo,yCo] = 0;
					}
					
				
				break;
				
			case G_Power.BgPowerDestroy5:
				// Only cell and cube type are recorded, and Start5PowerAnim runs instead of the
				// paired version, so _5PowerType is not set.
				_5PowerX = xCo;
				_5PowerY = yCo;
				_5PowerCubeType = cType;
				StartCoroutine("Start5PowerAnim");
				
				
				MusicManager.GetInstance().PlaySE(48,100,4);
				
				
				if (_backgroundPowerSprite[xCo,yCo] != null) {
						Destroy(_backgroundPowerSprite[xCo,yCo].gameObject);
						_backgroundPowerSprite[xCo,yCo] = null;
						_backgroundPowerType[xCo,yCo] = 0;
					}
				
				
				break;
				
				} 
	}
}
