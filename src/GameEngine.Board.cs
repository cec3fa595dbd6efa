using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class GameEngine : MonoBehaviour{
	
	private static GameEngine _instance;
	
	public bool AutoGenerateLevelData;
	
	// Inspector fields.
	public int stage = 1;
	public int row = 11;
	public int colum = 9;
	public float tileWidth = 80;
	public float tileHeight = 80;
	public GameObject cubeBackgroundPrefab;
	public GameObject bombSplashPrefab;
	public GameObject bombPowerStarBurstPrefab;
	
	public int _currentWindowStartRow = 0;
	
	public GameObject _backgroundPanel;
	public GameObject _powerPanel;
	
	// The stage as loaded by StageData.GetStageData.
	public int[,] _stageData;
	public int[,] _stageDataArrow;
	public int[,] _stageDataBorder;
	public int[,] _stageDataColor;
	public int[,] _stageDataVolution;
	public int[,] _stageDataSand;
	public int[,] _stageDataMud;
	public int[,] _stageDataPao;
	public int[,] _stageDataChain;
	public int _stageMode;
	public int _moves;
	public int _cubeTypeCount;
	
	/// <summary>
	/// The cube type on each cell; 0 means no cube.
	/// </summary>
	public int[,] _cubeType;
	public int[,] _backgroundPowerType;
	public UISprite[,] _backgroundPowerSprite;
	public bool[,] _backgroundPowerGenThisRoundFlag;
	
	// Handed to the colour-clear coroutines by the power that starts them.
	public int _5PowerX;
	public int _5PowerY;
	public int _5PowerCubeType;
	public int _5PowerType;
	
	public static GameEngine GetInstance() {
		return _instance;
	}
	
	void Awake() {
		_instance = this;
	}
	
	void Start() {
		_backgroundPanel = new GameObject("BackgroundPanel");
		_backgroundPanel.transform.parent = transform;
		_powerPanel = new GameObject("PowerPanel");
		_powerPanel.transform.parent = transform;
		
		_stageData = new int[row,colum];
		_stageDataArrow = new int[row,colum];
		_stageDataBorder = new int[row,colum];
		_stageDataColor = new int[row,colum];
		_stageDataVolution = new int[row,colum];
		_stageDataSand = new int[row,colum];
		_stageDataMud = new int[row,colum];
		_stageDataPao = new int[row,colum];
		_stageDataChain = new int[row,colum];
		StageData.GetInstance().GetStageData(stage, ref _stageData, ref _stageDataArrow, ref _stageDataBorder, ref _stageDataColor,
		                                     ref _stageDataVolution, ref _stageDataSand, ref _stageDataMud, ref _stageDataPao, ref _stageDataChain,
		                                     out _stageMode, out _moves, out _cubeTypeCount);
		
		_backgroundPowerType = new int[row,colum];
		_backgroundPowerSprite = new UISprite[row,colum];
		_backgroundPowerGenThisRoundFlag = new bool[row,colum];
		_cubeType = new int[row,colum];
		
		int cubes = 0;
		for (int i = 0;i < row;i++) {
			for (int j = 0;j < colum;j++) {
				if (_stageData[i,j] == StageData.BACKGROUND_BLANK) {
					_cubeType[i,j] = Random.Range(1, _cubeTypeCount + 1);
					cubes++;
				}
			}
		}
		Debug.Log("Stage " + stage + ": mode " + _stageMode + ", moves " + _moves + ", cube types " + _cubeTypeCount + ", cubes placed " + cubes);
	}
	
	/// <summary>
	/// Takes the cube off a cell and sets off the background power under it. A cell off the board
	/// or without a cube is left alone.
	/// </summary>
	public void DestroyCubeByPower(int xCo, int yCo) {
		if (xCo < _currentWindowStartRow || xCo >= row) {
			return;
		}
		if (yCo < 0 || yCo >= colum) {
			return;
		}
		int cType = _cubeType[xCo,yCo];
		if (cType <= 0) {
			return;
		}
		_cubeType[xCo,yCo] = 0;
		TryToInvokeBgPower(xCo, yCo, cType);
	}
	
	public void InvokeRowPowerAt(int xCo, int yCo) {
		for (int j = 0;j < colum;j++) {
			DestroyCubeByPower(xCo, j);
		}
	}
	
	public void InvokeColumPowerAt(int xCo, int yCo) {
		for (int i = _currentWindowStartRow;i < row;i++) {
			DestroyCubeByPower(i, yCo);
		}
	}
	
	/// <summary>
	/// Destroy5 alone: every cube of its colour goes.
	/// </summary>
	IEnumerator Start5PowerAnim() {
		int cubeType = _5PowerCubeType;
		yield return null;
		
		for (int i = _currentWindowStartRow;i < row;i++) {
			for (int j = 0;j < colum;j++) {
				if (_cubeType[i,j] == cubeType) {
					DestroyCubeByPower(i, j);
				}
			}
		}
	}
	
	/// <summary>
	/// Destroy5 combined with another power: that power's effect goes off on every cell that held
	/// a cube of the colour.
	/// </summary>
	IEnumerator Start5PowerAnimWithPower() {
		int cubeType = _5PowerCubeType;
		int powerType = _5PowerType;
		yield return null;
		
		List<int> cells = new List<int>();
		for (int i = _currentWindowStartRow;i < row;i++) {
			for (int j = 0;j < colum;j++) {
				if (_cubeType[i,j] == cubeType) {
					cells.Add(i * colum + j);
				}
			}
		}
		for (int k = 0;k < cells.Count;k++) {
			int x = cells[k] / colum;
			int y = cells[k] % colum;
			switch (powerType) {
				case G_Power.BgPowerRowC:
					InvokeRowPowerAt(x, y);
					break;
				case G_Power.BgPowerColumC:
					InvokeColumPowerAt(x, y);
					break;
				case G_Power.BgPowerBombC:
					for (int i = x - 1;i <= x + 1;i++) {
						for (int j = y - 1;j <= y + 1;j++) {
							DestroyCubeByPower(i, j);
						}
					}
					break;
			}
		}
	}
	
	/// <summary>
	/// Destroy5 on Destroy5: every cube on the board goes.
	/// </summary>
	IEnumerator Start5PowerAnimWithSuperPower() {
		yield return null;
		
		for (int i = _currentWindowStartRow;i < row;i++) {
			for (int j = 0;j < colum;j++) {
				DestroyCubeByPower(i, j);
			}
		}
	}
}
