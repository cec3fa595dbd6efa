/// <summary>
/// Only the stage count of the map screen; the map screen itself is not in this source.
/// </summary>
public class MapPanel {
	public const int STAGE_NUM = 470;
}
