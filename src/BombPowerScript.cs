using UnityEngine;

/// <summary>
/// The bomb splash's component; TargetMatrix is the side of the square the splash covers.
/// </summary>
public class BombPowerScript : MonoBehaviour {
	public int TargetMatrix;
}
