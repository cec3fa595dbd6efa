// Stand-in for NGUI's UISprite: the depth and sprite name the game sets; nothing is drawn.
using UnityEngine;

public class UISprite : MonoBehaviour {
	public int depth;
	public string spriteName;
}
