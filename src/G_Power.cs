/// <summary>
/// Background power types placed under the board's cells; 0 means no power.
/// </summary>
public class G_Power {
	public const int BgPowerRowC = 1;
	public const int BgPowerColumC = 2;
	public const int BgPowerBombC = 3;
	public const int BgPowerDestroy5 = 4;
}
