using UnityEngine;

/// <summary>
/// Does Unity's part and no more: builds the scene as its inspector would set it, then runs frames
/// until no coroutine is left. Arguments: the stage number, then true to play a generated stage.
/// </summary>
public class Program {
	public static GameEngine BuildScene(int stage, bool autoGenerateLevelData) {
		GameObject cubeBackgroundPrefab = new GameObject("cubeBackgroundPrefab");
		cubeBackgroundPrefab.AddComponent<UISprite>();
		GameObject bombSplashPrefab = new GameObject("bombSplashPrefab");
		bombSplashPrefab.AddComponent<BombPowerScript>();
		
		GameEngine engine = new GameObject("GameEngine").AddComponent<GameEngine>();
		engine.cubeBackgroundPrefab = cubeBackgroundPrefab;
		engine.bombSplashPrefab = bombSplashPrefab;
		engine.bombPowerStarBurstPrefab = new GameObject("bombPowerStarBurstPrefab");
		engine.stage = stage;
		engine.AutoGenerateLevelData = autoGenerateLevelData;
		return engine;
	}
	
	public static void RunFrames() {
		do {
			MonoBehaviour.RunFrame();
		} while (MonoBehaviour.AnyCoroutineRunning());
	}
	
	public static void Main(string[] args) {
		BuildScene(int.Parse(args[0]), args.Length > 1 && bool.Parse(args[1]));
		RunFrames();
	}
}
