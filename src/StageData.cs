public partial class StageData
{
	/// <summary>
	/// _instance is static, so one reference is shared by every StageData object rather than held
	/// per object. It is private, so only code inside this partial class can read or set it. Like
	/// any reference field, it reads null until something assigns it.
	/// </summary>
	private static StageData _instance;
	/// <summary>
	/// _data and the eight layer grids declared after it are public and mutable, so any caller
	/// holding a StageData can replace or edit them. Each reads null until assigned. Because int[,]
	/// is a rectangular array, every row of one grid has the same length. GetLength(0) and
	/// GetLength(1) give its two sizes, and an index past either size throws
	/// IndexOutOfRangeException.
	/// </summary>
	public int[,] _data;
	/// <summary>
	/// Each of the eight grids from _dataArrow to _dataChain has a stageDefault field further down
	/// with the same suffix, except _dataColor, whose counterpart is named
	/// stageDefaultColorMuskData. The pairing exists only in the names; nothing in these
	/// declarations links one field to the other.
	/// </summary>
	public int[,] _dataArrow;
	public int[,] _dataBorder;
	public int[,] _dataColor;
	public int[,] _dataVolution;
	public int[,] _dataSand;
	public int[,] _dataMud;
	public int[,] _dataPao;
	public int[,] _dataChain;
	/// <summary>
	/// The BACKGROUND_ codes share one integer space, grouped into runs of consecutive values per
	/// family. They are const, so C# copies each value into every place that uses it when that code
	/// is compiled. Renumbering a constant here therefore reaches only code compiled again against
	/// the new value.
	/// </summary>
	public const int BACKGROUND_BLANK = 0;
	public const int BACKGROUND_WALL = 1;
	public const int BACKGROUND_GOLD = 2;
	/// <summary>
	/// Chain levels 1 to 5 take 3 to 7, and mushroom levels 1 to 5 take 8 to 12, one value per
	/// level. Chain level n is 2 + n, so level 4 gives 6, which is BACKGROUND_CHAIN_4. Mushroom
	/// level n is 7 + n, so level 5 gives 12.
	/// </summary>
	public const int BACKGROUND_CHAIN_1 = 3;
	public const int BACKGROUND_CHAIN_2 = 4;
	public const int BACKGROUND_CHAIN_3 = 5;
	public const int BACKGROUND_CHAIN_4 = 6;
	public const int BACKGROUND_CHAIN_5 = 7;
	public const int BACKGROUND_MUSHROOM_1 = 8;
	public const int BACKGROUND_MUSHROOM_2 = 9;
	public const int BACKGROUND_MUSHROOM_3 = 10;
	public const int BACKGROUND_MUSHROOM_4 = 11;
	public const int BACKGROUND_MUSHROOM_5 = 12;
	/// <summary>
	/// BLANK_NO_CUBE is 13, and its four MUD levels follow as 13 + m. Level 3 gives 16,
	/// BACKGROUND_BLANK_NO_CUBE_MUD_3. The plain MUD levels continue straight on as 17 + m, so
	/// MUD_2 is 19 and MUD_4 is 21.
	/// </summary>
	public const int BACKGROUND_BLANK_NO_CUBE = 13;
	public const int BACKGROUND_BLANK_NO_CUBE_MUD_1 = 14;
	public const int BACKGROUND_BLANK_NO_CUBE_MUD_2 = 15;
	public const int BACKGROUND_BLANK_NO_CUBE_MUD_3 = 16;
	public const int BACKGROUND_BLANK_NO_CUBE_MUD_4 = 17;
	public const int BACKGROUND_MUD_1 = 18;
	public const int BACKGROUND_MUD_2 = 19;
	public const int BACKGROUND_MUD_3 = 20;
	public const int BACKGROUND_MUD_4 = 21;
	/// <summary>
	/// The two trapped-fruit codes are the single values 22 and 23. They have no level numbers and
	/// no mud variants among these constants.
	/// </summary>
	public const int BACKGROUND_BLANK_TRAPPED_FRUIT = 22;
	public const int BACKGROUND_BLANK_TRAPPED_INMUD_FRUIT = 23;
	/// <summary>
	/// Fruit-enemy levels 1 to 3 take 24 to 26, as 23 + n. Their mud variants are not next to them:
	/// they sit far above, at 623 to 634. So the plain and mud forms of one item cannot be found by
	/// a small offset from each other.
	/// </summary>
	public const int BACKGROUND_FRUIT_ENEMY_1 = 24;
	public const int BACKGROUND_FRUIT_ENEMY_2 = 25;
	public const int BACKGROUND_FRUIT_ENEMY_3 = 26;
	/// <summary>
	/// BUG is 27, and its four mud levels are 27 + m, so BUG_MUD_3 is 30. Its chained forms,
	/// BUG_CHAIN_1 to BUG_CHAIN_5, sit elsewhere at 212 to 216.
	/// </summary>
	public const int BACKGROUND_BUG = 27;
	public const int BACKGROUND_BUG_MUD_1 = 28;
	public const int BACKGROUND_BUG_MUD_2 = 29;
	public const int BACKGROUND_BUG_MUD_3 = 30;
	public const int BACKGROUND_BUG_MUD_4 = 31;
	/// <summary>
	/// Egg levels 1 to 4 take 32 to 35, as 31 + n. Flower levels 1 to 3 follow at 36 to 38, as 35 +
	/// n, so FLOWER_3 is 38.
	/// </summary>
	public const int BACKGROUND_EGG_1 = 32;
	public const int BACKGROUND_EGG_2 = 33;
	public const int BACKGROUND_EGG_3 = 34;
	public const int BACKGROUND_EGG_4 = 35;
	public const int BACKGROUND_FLOWER_1 = 36;
	public const int BACKGROUND_FLOWER_2 = 37;
	public const int BACKGROUND_FLOWER_3 = 38;
	/// <summary>
	/// The mushroom-with-mud block is laid out as 39 + 4 × (mushroom level − 1) + (mud level − 1).
	/// For mushroom 3 with mud 2 that gives 39 + 8 + 1 = 48, which is BACKGROUND_MUSHROOM_3_MUD_2.
	/// The block ends at mushroom 5 with mud 4: 39 + 16 + 3 = 58.
	/// </summary>
	public const int BACKGROUND_MUSHROOM_1_MUD_1 = 39;
	public const int BACKGROUND_MUSHROOM_1_MUD_2 = 40;
	public const int BACKGROUND_MUSHROOM_1_MUD_3 = 41;
	public const int BACKGROUND_MUSHROOM_1_MUD_4 = 42;
	public const int BACKGROUND_MUSHROOM_2_MUD_1 = 43;
	public const int BACKGROUND_MUSHROOM_2_MUD_2 = 44;
	public const int BACKGROUND_MUSHROOM_2_MUD_3 = 45;
	public const int BACKGROUND_MUSHROOM_2_MUD_4 = 46;
	public const int BACKGROUND_MUSHROOM_3_MUD_1 = 47;
	public const int BACKGROUND_MUSHROOM_3_MUD_2 = 48;
	public const int BACKGROUND_MUSHROOM_3_MUD_3 = 49;
	public const int BACKGROUND_MUSHROOM_3_MUD_4 = 50;
	public const int BACKGROUND_MUSHROOM_4_MUD_1 = 51;
	public const int BACKGROUND_MUSHROOM_4_MUD_2 = 52;
	public const int BACKGROUND_MUSHROOM_4_MUD_3 = 53;
	public const int BACKGROUND_MUSHROOM_4_MUD_4 = 54;
	public const int BACKGROUND_MUSHROOM_5_MUD_1 = 55;
	public const int BACKGROUND_MUSHROOM_5_MUD_2 = 56;
	public const int BACKGROUND_MUSHROOM_5_MUD_3 = 57;
	public const int BACKGROUND_MUSHROOM_5_MUD_4 = 58;
	/// <summary>
	/// SUN is 59, pumpkin levels 1 to 4 take 60 to 63 (as 59 + n), KEY is 64 and PIG is 65. These
	/// fill the gap between the mushroom-mud block and the chain-mud block.
	/// </summary>
	public const int BACKGROUND_SUN = 59;
	public const int BACKGROUND_PUMPKIN_1 = 60;
	public const int BACKGROUND_PUMPKIN_2 = 61;
	public const int BACKGROUND_PUMPKIN_3 = 62;
	public const int BACKGROUND_PUMPKIN_4 = 63;
	public const int BACKGROUND_KEY = 64;
	public const int BACKGROUND_PIG = 65;
	/// <summary>
	/// The chain-with-mud block uses the same four-wide layout as the mushroom block: 66 + 4 ×
	/// (chain level − 1) + (mud level − 1). Chain 5 with mud 4 gives 66 + 16 + 3 = 85, the last
	/// value before HONEY.
	/// </summary>
	public const int BACKGROUND_CHAIN_1_MUD_1 = 66;
	public const int BACKGROUND_CHAIN_1_MUD_2 = 67;
	public const int BACKGROUND_CHAIN_1_MUD_3 = 68;
	public const int BACKGROUND_CHAIN_1_MUD_4 = 69;
	public const int BACKGROUND_CHAIN_2_MUD_1 = 70;
	public const int BACKGROUND_CHAIN_2_MUD_2 = 71;
	public const int BACKGROUND_CHAIN_2_MUD_3 = 72;
	public const int BACKGROUND_CHAIN_2_MUD_4 = 73;
	public const int BACKGROUND_CHAIN_3_MUD_1 = 74;
	public const int BACKGROUND_CHAIN_3_MUD_2 = 75;
	public const int BACKGROUND_CHAIN_3_MUD_3 = 76;
	public const int BACKGROUND_CHAIN_3_MUD_4 = 77;
	public const int BACKGROUND_CHAIN_4_MUD_1 = 78;
	public const int BACKGROUND_CHAIN_4_MUD_2 = 79;
	public const int BACKGROUND_CHAIN_4_MUD_3 = 80;
	public const int BACKGROUND_CHAIN_4_MUD_4 = 81;
	public const int BACKGROUND_CHAIN_5_MUD_1 = 82;
	public const int BACKGROUND_CHAIN_5_MUD_2 = 83;
	public const int BACKGROUND_CHAIN_5_MUD_3 = 84;
	public const int BACKGROUND_CHAIN_5_MUD_4 = 85;
	/// <summary>
	/// HONEY is 86, and honey-pot levels 1 to 3 follow as 86 + n, ending at 89.
	/// </summary>
	public const int BACKGROUND_HONEY = 86;
	public const int BACKGROUND_HONEY_POT_1 = 87;
	public const int BACKGROUND_HONEY_POT_2 = 88;
	public const int BACKGROUND_HONEY_POT_3 = 89;
	/// <summary>
	/// Cloud-chain levels take 90 to 92. The key-cloud-chain levels that follow repeat the same
	/// three-level layout shifted by 3, so KEY_CLOUD_CHAIN_n equals CLOUD_CHAIN_n + 3. For example,
	/// level 2 gives 91 + 3 = 94.
	/// </summary>
	public const int BACKGROUND_CLOUD_CHAIN_1 = 90;
	public const int BACKGROUND_CLOUD_CHAIN_2 = 91;
	public const int BACKGROUND_CLOUD_CHAIN_3 = 92;
	public const int BACKGROUND_KEY_CLOUD_CHAIN_1 = 93;
	public const int BACKGROUND_KEY_CLOUD_CHAIN_2 = 94;
	public const int BACKGROUND_KEY_CLOUD_CHAIN_3 = 95;
	/// <summary>
	/// Cloud-wall levels 1 to 3 take 96 to 98, as 95 + n.
	/// </summary>
	public const int BACKGROUND_CLOUD_WALL_1 = 96;
	public const int BACKGROUND_CLOUD_WALL_2 = 97;
	public const int BACKGROUND_CLOUD_WALL_3 = 98;
	/// <summary>
	/// The cloud-wall-with-mud block follows the four-wide layout again: 99 + 4 × (wall level − 1)
	/// + (mud level − 1). Wall 2 with mud 3 gives 99 + 4 + 2 = 105, matching
	/// BACKGROUND_CLOUD_WALL_2_MUD_3.
	/// </summary>
	public const int BACKGROUND_CLOUD_WALL_1_MUD_1 = 99;
	public const int BACKGROUND_CLOUD_WALL_1_MUD_2 = 100;
	public const int BACKGROUND_CLOUD_WALL_1_MUD_3 = 101;
	public const int BACKGROUND_CLOUD_WALL_1_MUD_4 = 102;
	public const int BACKGROUND_CLOUD_WALL_2_MUD_1 = 103;
	public const int BACKGROUND_CLOUD_WALL_2_MUD_2 = 104;
	public const int BACKGROUND_CLOUD_WALL_2_MUD_3 = 105;
	public const int BACKGROUND_CLOUD_WALL_2_MUD_4 = 106;
	public const int BACKGROUND_CLOUD_WALL_3_MUD_1 = 107;
	public const int BACKGROUND_CLOUD_WALL_3_MUD_2 = 108;
	public const int BACKGROUND_CLOUD_WALL_3_MUD_3 = 109;
	public const int BACKGROUND_CLOUD_WALL_3_MUD_4 = 110;
	/// <summary>
	/// The bomb codes are spaced 25 apart: 111, 136, 161, 186 and 211. No other constant here takes
	/// a value from 112 to 210, so the range from 111 up to BOMB_MAX holds only these five names.
	/// The step from BOMB_1 to BOMB_2 is 136 − 111 = 25.
	/// </summary>
	public const int BACKGROUND_BOMB_1 = 111;
	public const int BACKGROUND_BOMB_2 = 136;
	public const int BACKGROUND_BOMB_3 = 161;
	public const int BACKGROUND_BOMB_5 = 186;
	public const int BACKGROUND_BOMB_MAX = 211;
	/// <summary>
	/// The bug-chain levels are 211 + n, starting at the first value after BACKGROUND_BOMB_MAX.
	/// Level 1 is 212 and level 5 is 216.
	/// </summary>
	public const int BACKGROUND_BUG_CHAIN_1 = 212;
	public const int BACKGROUND_BUG_CHAIN_2 = 213;
	public const int BACKGROUND_BUG_CHAIN_3 = 214;
	public const int BACKGROUND_BUG_CHAIN_4 = 215;
	public const int BACKGROUND_BUG_CHAIN_5 = 216;
	/// <summary>
	/// The flower-cube block is three wide: 217 + 3 × (cube − 1) + (level − 1). Cube 5 at level 2
	/// gives 217 + 12 + 1 = 230. Cube 6 at level 3 gives 217 + 15 + 2 = 234, which is the highest
	/// value before the jump to 602.
	/// </summary>
	public const int BACKGROUND_FLOWER_CUBE1_1 = 217;
	public const int BACKGROUND_FLOWER_CUBE1_2 = 218;
	public const int BACKGROUND_FLOWER_CUBE1_3 = 219;
	public const int BACKGROUND_FLOWER_CUBE2_1 = 220;
	public const int BACKGROUND_FLOWER_CUBE2_2 = 221;
	public const int BACKGROUND_FLOWER_CUBE2_3 = 222;
	public const int BACKGROUND_FLOWER_CUBE3_1 = 223;
	public const int BACKGROUND_FLOWER_CUBE3_2 = 224;
	public const int BACKGROUND_FLOWER_CUBE3_3 = 225;
	public const int BACKGROUND_FLOWER_CUBE4_1 = 226;
	public const int BACKGROUND_FLOWER_CUBE4_2 = 227;
	public const int BACKGROUND_FLOWER_CUBE4_3 = 228;
	public const int BACKGROUND_FLOWER_CUBE5_1 = 229;
	public const int BACKGROUND_FLOWER_CUBE5_2 = 230;
	public const int BACKGROUND_FLOWER_CUBE5_3 = 231;
	public const int BACKGROUND_FLOWER_CUBE6_1 = 232;
	public const int BACKGROUND_FLOWER_CUBE6_2 = 233;
	public const int BACKGROUND_FLOWER_CUBE6_3 = 234;
	/// <summary>
	/// No constant declared here lies between 235 and 601. The musk levels resume the numbering at
	/// 602 to 604, as 601 + n. D_MUSK is 605 and TARGET_CHAIN is 606.
	/// </summary>
	public const int BACKGROUND_MUSK_1 = 602;
	public const int BACKGROUND_MUSK_2 = 603;
	public const int BACKGROUND_MUSK_3 = 604;
	public const int BACKGROUND_D_MUSK = 605;
	public const int BACKGROUND_TARGET_CHAIN = 606;
	/// <summary>
	/// The musk-with-mud block is 607 + 4 × (musk level − 1) + (mud level − 1). Musk 3 with mud 4
	/// gives 607 + 8 + 3 = 618. The four D_MUSK mud codes continue at 619 to 622, in the place a
	/// fourth musk level would take.
	/// </summary>
	public const int BACKGROUND_MUSK_1_MUD_1 = 607;
	public const int BACKGROUND_MUSK_1_MUD_2 = 608;
	public const int BACKGROUND_MUSK_1_MUD_3 = 609;
	public const int BACKGROUND_MUSK_1_MUD_4 = 610;
	public const int BACKGROUND_MUSK_2_MUD_1 = 611;
	public const int BACKGROUND_MUSK_2_MUD_2 = 612;
	public const int BACKGROUND_MUSK_2_MUD_3 = 613;
	public const int BACKGROUND_MUSK_2_MUD_4 = 614;
	public const int BACKGROUND_MUSK_3_MUD_1 = 615;
	public const int BACKGROUND_MUSK_3_MUD_2 = 616;
	public const int BACKGROUND_MUSK_3_MUD_3 = 617;
	public const int BACKGROUND_MUSK_3_MUD_4 = 618;
	public const int BACKGROUND_D_MUSK_MUD_1 = 619;
	public const int BACKGROUND_D_MUSK_MUD_2 = 620;
	public const int BACKGROUND_D_MUSK_MUD_3 = 621;
	public const int BACKGROUND_D_MUSK_MUD_4 = 622;
	/// <summary>
	/// The fruit-enemy-with-mud block is 623 + 4 × (enemy level − 1) + (mud level − 1). Enemy 2
	/// with mud 1 gives 623 + 4 + 0 = 627, matching BACKGROUND_FRUIT_ENEMY_2_MUD_1.
	/// </summary>
	public const int BACKGROUND_FRUIT_ENEMY_1_MUD_1 = 623;
	public const int BACKGROUND_FRUIT_ENEMY_1_MUD_2 = 624;
	public const int BACKGROUND_FRUIT_ENEMY_1_MUD_3 = 625;
	public const int BACKGROUND_FRUIT_ENEMY_1_MUD_4 = 626;
	public const int BACKGROUND_FRUIT_ENEMY_2_MUD_1 = 627;
	public const int BACKGROUND_FRUIT_ENEMY_2_MUD_2 = 628;
	public const int BACKGROUND_FRUIT_ENEMY_2_MUD_3 = 629;
	public const int BACKGROUND_FRUIT_ENEMY_2_MUD_4 = 630;
	public const int BACKGROUND_FRUIT_ENEMY_3_MUD_1 = 631;
	public const int BACKGROUND_FRUIT_ENEMY_3_MUD_2 = 632;
	public const int BACKGROUND_FRUIT_ENEMY_3_MUD_3 = 633;
	public const int BACKGROUND_FRUIT_ENEMY_3_MUD_4 = 634;
	/// <summary>
	/// The cloud-chain-with-mud block is 635 + 4 × (chain level − 1) + (mud level − 1). Chain 3
	/// with mud 4 gives 635 + 8 + 3 = 646.
	/// </summary>
	public const int BACKGROUND_CLOUD_CHAIN_1_MUD_1 = 635;
	public const int BACKGROUND_CLOUD_CHAIN_1_MUD_2 = 636;
	public const int BACKGROUND_CLOUD_CHAIN_1_MUD_3 = 637;
	public const int BACKGROUND_CLOUD_CHAIN_1_MUD_4 = 638;
	public const int BACKGROUND_CLOUD_CHAIN_2_MUD_1 = 639;
	public const int BACKGROUND_CLOUD_CHAIN_2_MUD_2 = 640;
	public const int BACKGROUND_CLOUD_CHAIN_2_MUD_3 = 641;
	public const int BACKGROUND_CLOUD_CHAIN_2_MUD_4 = 642;
	public const int BACKGROUND_CLOUD_CHAIN_3_MUD_1 = 643;
	public const int BACKGROUND_CLOUD_CHAIN_3_MUD_2 = 644;
	public const int BACKGROUND_CLOUD_CHAIN_3_MUD_3 = 645;
	public const int BACKGROUND_CLOUD_CHAIN_3_MUD_4 = 646;
	/// <summary>
	/// Each key-cloud-chain mud code is the matching cloud-chain mud code plus 12. For example,
	/// chain 1 with mud 1 is 635 + 12 = 647, and chain 3 with mud 4 is 646 + 12 = 658.
	/// </summary>
	public const int BACKGROUND_KEY_CLOUD_CHAIN_1_MUD_1 = 647;
	public const int BACKGROUND_KEY_CLOUD_CHAIN_1_MUD_2 = 648;
	public const int BACKGROUND_KEY_CLOUD_CHAIN_1_MUD_3 = 649;
	public const int BACKGROUND_KEY_CLOUD_CHAIN_1_MUD_4 = 650;
	public const int BACKGROUND_KEY_CLOUD_CHAIN_2_MUD_1 = 651;
	public const int BACKGROUND_KEY_CLOUD_CHAIN_2_MUD_2 = 652;
	public const int BACKGROUND_KEY_CLOUD_CHAIN_2_MUD_3 = 653;
	public const int BACKGROUND_KEY_CLOUD_CHAIN_2_MUD_4 = 654;
	public const int BACKGROUND_KEY_CLOUD_CHAIN_3_MUD_1 = 655;
	public const int BACKGROUND_KEY_CLOUD_CHAIN_3_MUD_2 = 656;
	public const int BACKGROUND_KEY_CLOUD_CHAIN_3_MUD_3 = 657;
	public const int BACKGROUND_KEY_CLOUD_CHAIN_3_MUD_4 = 658;
	public const int BACKGROUND_CUBE6_CHAIN_1 = 659;
	public const int BACKGROUND_CUBE6_CHAIN_2 = 659;
	public const int BACKGROUND_CUBE6_CHAIN_3 = 659;
	public const int BACKGROUND_CUBE6_CHAIN_4 = 659;
	public const int BACKGROUND_CUBE6_CHAIN_5 = 659;
	/// <summary>
	/// The CUBE6 cloud-chain levels take 660 to 662, as 659 + n, one value per level.
	/// </summary>
	public const int BACKGROUND_CUBE6_CLOUD_CHAIN_1 = 660;
	public const int BACKGROUND_CUBE6_CLOUD_CHAIN_2 = 661;
	public const int BACKGROUND_CUBE6_CLOUD_CHAIN_3 = 662;
	/// <summary>
	/// TARGET_5_POWER takes 663. It is the last value before the two FRAME_SAND codes, which sit
	/// inside this BACKGROUND numbering.
	/// </summary>
	public const int BACKGROUND_TARGET_5_POWER = 663;
	/// <summary>
	/// Unlike the other FRAME_ codes, which are small numbers from 0 to 21 plus 10000, the two sand
	/// frames use 664 and 665. These values lie within the BACKGROUND_ sequence, between
	/// TARGET_5_POWER and the first foam block.
	/// </summary>
	public const int FRAME_SAND_1 = 664;
	public const int FRAME_SAND_2 = 665;
	/// <summary>
	/// The foam-block grid is six by six: 666 + 6 × (block − 1) + (level − 1). Block 4 at level 5
	/// gives 666 + 18 + 4 = 688. Block 6 at level 6 gives 666 + 30 + 5 = 701.
	/// </summary>
	public const int BACKGROUND_FOAMBLOCK_1_1 = 666;
	public const int BACKGROUND_FOAMBLOCK_1_2 = 667;
	public const int BACKGROUND_FOAMBLOCK_1_3 = 668;
	public const int BACKGROUND_FOAMBLOCK_1_4 = 669;
	public const int BACKGROUND_FOAMBLOCK_1_5 = 670;
	public const int BACKGROUND_FOAMBLOCK_1_6 = 671;
	public const int BACKGROUND_FOAMBLOCK_2_1 = 672;
	public const int BACKGROUND_FOAMBLOCK_2_2 = 673;
	public const int BACKGROUND_FOAMBLOCK_2_3 = 674;
	public const int BACKGROUND_FOAMBLOCK_2_4 = 675;
	public const int BACKGROUND_FOAMBLOCK_2_5 = 676;
	public const int BACKGROUND_FOAMBLOCK_2_6 = 677;
	public const int BACKGROUND_FOAMBLOCK_3_1 = 678;
	public const int BACKGROUND_FOAMBLOCK_3_2 = 679;
	public const int BACKGROUND_FOAMBLOCK_3_3 = 680;
	public const int BACKGROUND_FOAMBLOCK_3_4 = 681;
	public const int BACKGROUND_FOAMBLOCK_3_5 = 682;
	public const int BACKGROUND_FOAMBLOCK_3_6 = 683;
	public const int BACKGROUND_FOAMBLOCK_4_1 = 684;
	public const int BACKGROUND_FOAMBLOCK_4_2 = 685;
	public const int BACKGROUND_FOAMBLOCK_4_3 = 686;
	public const int BACKGROUND_FOAMBLOCK_4_4 = 687;
	public const int BACKGROUND_FOAMBLOCK_4_5 = 688;
	public const int BACKGROUND_FOAMBLOCK_4_6 = 689;
	public const int BACKGROUND_FOAMBLOCK_5_1 = 690;
	public const int BACKGROUND_FOAMBLOCK_5_2 = 691;
	public const int BACKGROUND_FOAMBLOCK_5_3 = 692;
	public const int BACKGROUND_FOAMBLOCK_5_4 = 693;
	public const int BACKGROUND_FOAMBLOCK_5_5 = 694;
	public const int BACKGROUND_FOAMBLOCK_5_6 = 695;
	public const int BACKGROUND_FOAMBLOCK_6_1 = 696;
	public const int BACKGROUND_FOAMBLOCK_6_2 = 697;
	public const int BACKGROUND_FOAMBLOCK_6_3 = 698;
	public const int BACKGROUND_FOAMBLOCK_6_4 = 699;
	public const int BACKGROUND_FOAMBLOCK_6_5 = 700;
	public const int BACKGROUND_FOAMBLOCK_6_6 = 701;
	/// <summary>
	/// The fixed foam blocks take 702 to 707, as 701 + k. The FIX2 set then takes 708 to 713, as
	/// 707 + k, so FOAMBLOCK_FIX2_4 is 711.
	/// </summary>
	public const int BACKGROUND_FOAMBLOCK_FIX_1 = 702;
	public const int BACKGROUND_FOAMBLOCK_FIX_2 = 703;
	public const int BACKGROUND_FOAMBLOCK_FIX_3 = 704;
	public const int BACKGROUND_FOAMBLOCK_FIX_4 = 705;
	public const int BACKGROUND_FOAMBLOCK_FIX_5 = 706;
	public const int BACKGROUND_FOAMBLOCK_FIX_6 = 707;
	public const int BACKGROUND_FOAMBLOCK_FIX2_1 = 708;
	public const int BACKGROUND_FOAMBLOCK_FIX2_2 = 709;
	public const int BACKGROUND_FOAMBLOCK_FIX2_3 = 710;
	public const int BACKGROUND_FOAMBLOCK_FIX2_4 = 711;
	public const int BACKGROUND_FOAMBLOCK_FIX2_5 = 712;
	public const int BACKGROUND_FOAMBLOCK_FIX2_6 = 713;
	/// <summary>
	/// WASHER, SOAP and CANDY take the single values 714, 715 and 716.
	/// </summary>
	public const int BACKGROUND_WASHER = 714;
	public const int BACKGROUND_SOAP = 715;
	public const int BACKGROUND_CANDY = 716;
	/// <summary>
	/// Candy-box levels 1 to 4 take 717 to 720, as 716 + n.
	/// </summary>
	public const int BACKGROUND_CANDY_BOX_1 = 717;
	public const int BACKGROUND_CANDY_BOX_2 = 718;
	public const int BACKGROUND_CANDY_BOX_3 = 719;
	public const int BACKGROUND_CANDY_BOX_4 = 720;
	/// <summary>
	/// The candy-pot block is four wide: 721 + 4 × (pot − 1) + (level − 1). Pot 6 at level 4 gives
	/// 721 + 20 + 3 = 744, the last value before BALL.
	/// </summary>
	public const int BACKGROUND_CANDY_POT_1_1 = 721;
	public const int BACKGROUND_CANDY_POT_1_2 = 722;
	public const int BACKGROUND_CANDY_POT_1_3 = 723;
	public const int BACKGROUND_CANDY_POT_1_4 = 724;
	public const int BACKGROUND_CANDY_POT_2_1 = 725;
	public const int BACKGROUND_CANDY_POT_2_2 = 726;
	public const int BACKGROUND_CANDY_POT_2_3 = 727;
	public const int BACKGROUND_CANDY_POT_2_4 = 728;
	public const int BACKGROUND_CANDY_POT_3_1 = 729;
	public const int BACKGROUND_CANDY_POT_3_2 = 730;
	public const int BACKGROUND_CANDY_POT_3_3 = 731;
	public const int BACKGROUND_CANDY_POT_3_4 = 732;
	public const int BACKGROUND_CANDY_POT_4_1 = 733;
	public const int BACKGROUND_CANDY_POT_4_2 = 734;
	public const int BACKGROUND_CANDY_POT_4_3 = 735;
	public const int BACKGROUND_CANDY_POT_4_4 = 736;
	public const int BACKGROUND_CANDY_POT_5_1 = 737;
	public const int BACKGROUND_CANDY_POT_5_2 = 738;
	public const int BACKGROUND_CANDY_POT_5_3 = 739;
	public const int BACKGROUND_CANDY_POT_5_4 = 740;
	public const int BACKGROUND_CANDY_POT_6_1 = 741;
	public const int BACKGROUND_CANDY_POT_6_2 = 742;
	public const int BACKGROUND_CANDY_POT_6_3 = 743;
	public const int BACKGROUND_CANDY_POT_6_4 = 744;
	/// <summary>
	/// BALL is 745 and BALL_SPOT is 746.
	/// </summary>
	public const int BACKGROUND_BALL = 745;
	public const int BACKGROUND_BALL_SPOT = 746;
	/// <summary>
	/// Piggy levels 1 to 3 take 747 to 749, as 746 + n. The two UFO codes follow at 750 and 751.
	/// </summary>
	public const int BACKGROUND_PIGGY_1 = 747;
	public const int BACKGROUND_PIGGY_2 = 748;
	public const int BACKGROUND_PIGGY_3 = 749;
	public const int BACKGROUND_UFO_1 = 750;
	public const int BACKGROUND_UFO_2 = 751;
	/// <summary>
	/// HAT is 752, and HAT_1 to HAT_6 follow as 752 + k, so HAT_6 is 758. HAT_Normal is not part of
	/// this run; it is 788.
	/// </summary>
	public const int BACKGROUND_HAT = 752;
	public const int BACKGROUND_HAT_1 = 753;
	public const int BACKGROUND_HAT_2 = 754;
	public const int BACKGROUND_HAT_3 = 755;
	public const int BACKGROUND_HAT_4 = 756;
	public const int BACKGROUND_HAT_5 = 757;
	public const int BACKGROUND_HAT_6 = 758;
	/// <summary>
	/// WINDMILL is 759. WINDMILL_5 is separate, at 790.
	/// </summary>
	public const int BACKGROUND_WINDMILL = 759;
	/// <summary>
	/// Eggy levels 1 to 4 take 760 to 763, as 759 + n. EGGY_POT follows at 764.
	/// </summary>
	public const int BACKGROUND_EGGY_1 = 760;
	public const int BACKGROUND_EGGY_2 = 761;
	public const int BACKGROUND_EGGY_3 = 762;
	public const int BACKGROUND_EGGY_4 = 763;
	public const int BACKGROUND_EGGY_POT = 764;
	/// <summary>
	/// The bowling codes step from the base 765 as follows: RIGHT is +1 (766), TOP is +2 (767) and
	/// TOPRIGHT is +3 (768). The declaration order (TOP before RIGHT) does not match this value
	/// order.
	/// </summary>
	public const int BACKGROUND_BOWLING = 765;
	public const int BACKGROUND_BOWLING_TOP = 767;
	public const int BACKGROUND_BOWLING_RIGHT = 766;
	public const int BACKGROUND_BOWLING_TOPRIGHT = 768;
	/// <summary>
	/// The pan codes use a different offset order from bowling and bear. From the base 769, TOP is
	/// +1 (770), TOPRIGHT is +2 (771) and RIGHT is +3 (772). So no single table of offsets fits all
	/// three families.
	/// </summary>
	public const int BACKGROUND_PAN = 769;
	public const int BACKGROUND_PAN_TOP = 770;
	public const int BACKGROUND_PAN_RIGHT = 772;
	public const int BACKGROUND_PAN_TOPRIGHT = 771;
	/// <summary>
	/// The bear codes follow the bowling pattern, not the pan pattern: base 773, RIGHT 774, TOP
	/// 775, TOPRIGHT 776. BEAR_20, BEAR_30 and BEAR_40 then take 777 to 779.
	/// </summary>
	public const int BACKGROUND_BEAR = 773;
	public const int BACKGROUND_BEAR_TOP = 775;
	public const int BACKGROUND_BEAR_RIGHT = 774;
	public const int BACKGROUND_BEAR_TOPRIGHT = 776;
	public const int BACKGROUND_BEAR_20 = 777;
	public const int BACKGROUND_BEAR_30 = 778;
	public const int BACKGROUND_BEAR_40 = 779;
	/// <summary>
	/// The Normal foam blocks take 780 to 785, as 779 + k. They are a separate run from the
	/// six-by-six foam grid at 666 to 701.
	/// </summary>
	public const int BACKGROUND_FOAMBLOCK_Normal_1 = 780;
	public const int BACKGROUND_FOAMBLOCK_Normal_2 = 781;
	public const int BACKGROUND_FOAMBLOCK_Normal_3 = 782;
	public const int BACKGROUND_FOAMBLOCK_Normal_4 = 783;
	public const int BACKGROUND_FOAMBLOCK_Normal_5 = 784;
	public const int BACKGROUND_FOAMBLOCK_Normal_6 = 785;
	/// <summary>
	/// From 786 to 791, six single codes follow in order: TARGET_BOMB5, SPREAD_ICE, HAT_Normal,
	/// PAO_TARGET, WINDMILL_5 and PAN_5. PAN_5, at 791, is the highest BACKGROUND_ value declared
	/// here.
	/// </summary>
	public const int BACKGROUND_TARGET_BOMB5 = 786;
	public const int BACKGROUND_SPREAD_ICE = 787;
	public const int BACKGROUND_HAT_Normal = 788;
	public const int BACKGROUND_PAO_TARGET = 789;
	public const int BACKGROUND_WINDMILL_5 = 790;
	public const int BACKGROUND_PAN_5 = 791;
	/// <summary>
	/// The FRAME_ codes are a second numbering with small values. FRAME_NONE is 0, the same number
	/// as BACKGROUND_BLANK, so an int alone does not show which of the two families it came from.
	/// </summary>
	public const int FRAME_NONE = 0;
	/// <summary>
	/// The four arrow directions take 1 to 4 in the order left, right, up, down.
	/// </summary>
	public const int FRAME_ARROW_LEFT = 1;
	public const int FRAME_ARROW_RIGHT = 2;
	public const int FRAME_ARROW_UP = 3;
	public const int FRAME_ARROW_DOWN = 4;
	/// <summary>
	/// FRAME_BORDER_1 to FRAME_BORDER_4 reuse 1 to 4, the same values as the four arrows. So a
	/// stored value of 2 reads equally as FRAME_ARROW_RIGHT or FRAME_BORDER_2; only the context it
	/// comes from can tell them apart.
	/// </summary>
	public const int FRAME_BORDER_1 = 1;
	public const int FRAME_BORDER_2 = 2;
	public const int FRAME_BORDER_3 = 3;
	public const int FRAME_BORDER_4 = 4;
	/// <summary>
	/// FRAME_BORDER_FIX takes 5, the next value after the four numbered borders.
	/// </summary>
	public const int FRAME_BORDER_FIX = 5;
	/// <summary>
	/// The volution codes are 14 for IN and 15 for OUT.
	/// </summary>
	public const int FRAME_VOLUTION_IN = 14;
	public const int FRAME_VOLUTION_OUT = 15;
	/// <summary>
	/// FRAME_COLOR is 16. No FRAME_ constant here takes 17.
	/// </summary>
	public const int FRAME_COLOR = 16;
	/// <summary>
	/// The pao levels 1 to 4 take 18 to 21, as 17 + n, so FRAME_PAO_3 is 20.
	/// </summary>
	public const int FRAME_PAO_1 = 18;
	public const int FRAME_PAO_2 = 19;
	public const int FRAME_PAO_3 = 20;
	public const int FRAME_PAO_4 = 21;
	/// <summary>
	/// FRAME_VOLUTION_MAGIC is 10000. That is above every other constant in this class, whose
	/// highest value is 791, so it equals no BACKGROUND_ or FRAME_ code declared here.
	/// </summary>
	public const int FRAME_VOLUTION_MAGIC = 10000;
	/// <summary>
	/// There are eight stageDefault grids, one for each layer from arrow to chain. Like the other
	/// grids, they are public, mutable and null until assigned.
	/// </summary>
	public int[,] stageDefaultArrowData;
	public int[,] stageDefaultBorderData;
	/// <summary>
	/// The colour layer's default is named ColorMusk, matching the per-stage stage463ColorMuskData
	/// rather than the short name _dataColor.
	/// </summary>
	public int[,] stageDefaultColorMuskData;
	public int[,] stageDefaultVolutionData;
	/// <summary>
	/// No stage field declared in this class carries its own Sand or Border grid apart from
	/// stage465BorderData. Only the default fields hold the sand layer.
	/// </summary>
	public int[,] stageDefaultSandData;
	public int[,] stageDefaultMudData;
	public int[,] stageDefaultPaoData;
	public int[,] stageDefaultChainData;
	/// <summary>
	/// There is one main grid per stage number, declared from 719 down to 1 without a gap, so 719
	/// fields in all. Each is null until assigned.
	/// </summary>
	public int[,] stage719Data;
	public int[,] stage718Data;
	public int[,] stage717Data;
	public int[,] stage716Data;
	public int[,] stage715Data;
	public int[,] stage714Data;
	public int[,] stage713Data;
	public int[,] stage712Data;
	public int[,] stage711Data;
	public int[,] stage710Data;
	public int[,] stage709Data;
	public int[,] stage708Data;
	public int[,] stage707Data;
	public int[,] stage706Data;
	public int[,] stage705Data;
	public int[,] stage704Data;
	public int[,] stage703Data;
	public int[,] stage702Data;
	public int[,] stage701Data;
	public int[,] stage700Data;
	public int[,] stage699Data;
	public int[,] stage698Data;
	public int[,] stage697Data;
	public int[,] stage696Data;
	public int[,] stage695Data;
	public int[,] stage694Data;
	public int[,] stage693Data;
	public int[,] stage692Data;
	public int[,] stage691Data;
	public int[,] stage690Data;
	public int[,] stage689Data;
	public int[,] stage688Data;
	public int[,] stage687Data;
	public int[,] stage686Data;
	public int[,] stage685Data;
	public int[,] stage684Data;
	public int[,] stage683Data;
	public int[,] stage682Data;
	public int[,] stage681Data;
	public int[,] stage680Data;
	public int[,] stage679Data;
	public int[,] stage678Data;
	public int[,] stage677Data;
	public int[,] stage676Data;
	public int[,] stage675Data;
	public int[,] stage674Data;
	public int[,] stage673Data;
	public int[,] stage672Data;
	public int[,] stage671Data;
	public int[,] stage670Data;
	public int[,] stage669Data;
	public int[,] stage668Data;
	public int[,] stage667Data;
	public int[,] stage666Data;
	public int[,] stage665Data;
	public int[,] stage664Data;
	public int[,] stage663Data;
	public int[,] stage662Data;
	public int[,] stage661Data;
	public int[,] stage660Data;
	public int[,] stage659Data;
	public int[,] stage658Data;
	public int[,] stage657Data;
	public int[,] stage656Data;
	public int[,] stage655Data;
	public int[,] stage654Data;
	public int[,] stage653Data;
	public int[,] stage652Data;
	public int[,] stage651Data;
	public int[,] stage650Data;
	public int[,] stage649Data;
	public int[,] stage648Data;
	public int[,] stage647Data;
	public int[,] stage646Data;
	public int[,] stage645Data;
	public int[,] stage644Data;
	public int[,] stage643Data;
	public int[,] stage642Data;
	public int[,] stage641Data;
	public int[,] stage640Data;
	public int[,] stage639Data;
	public int[,] stage638Data;
	public int[,] stage637Data;
	public int[,] stage636Data;
	public int[,] stage635Data;
	public int[,] stage634Data;
	public int[,] stage633Data;
	public int[,] stage632Data;
	public int[,] stage631Data;
	public int[,] stage630Data;
	public int[,] stage629Data;
	public int[,] stage628Data;
	public int[,] stage627Data;
	public int[,] stage626Data;
	public int[,] stage625Data;
	public int[,] stage624Data;
	public int[,] stage623Data;
	public int[,] stage622Data;
	public int[,] stage621Data;
	public int[,] stage620Data;
	public int[,] stage619Data;
	public int[,] stage618Data;
	public int[,] stage617Data;
	public int[,] stage616Data;
	public int[,] stage615Data;
	public int[,] stage614Data;
	public int[,] stage613Data;
	public int[,] stage612Data;
	public int[,] stage611Data;
	public int[,] stage610Data;
	public int[,] stage609Data;
	public int[,] stage608Data;
	public int[,] stage607Data;
	public int[,] stage606Data;
	public int[,] stage605Data;
	public int[,] stage604Data;
	public int[,] stage603Data;
	public int[,] stage602Data;
	public int[,] stage601Data;
	public int[,] stage600Data;
	public int[,] stage599Data;
	public int[,] stage598Data;
	public int[,] stage597Data;
	public int[,] stage596Data;
	public int[,] stage595Data;
	public int[,] stage594Data;
	public int[,] stage593Data;
	public int[,] stage592Data;
	public int[,] stage591Data;
	public int[,] stage590Data;
	public int[,] stage589Data;
	public int[,] stage588Data;
	public int[,] stage587Data;
	public int[,] stage586Data;
	public int[,] stage585Data;
	public int[,] stage584Data;
	public int[,] stage583Data;
	public int[,] stage582Data;
	public int[,] stage581Data;
	public int[,] stage580Data;
	public int[,] stage579Data;
	public int[,] stage578Data;
	public int[,] stage577Data;
	public int[,] stage576Data;
	public int[,] stage575Data;
	public int[,] stage574Data;
	public int[,] stage573Data;
	public int[,] stage572Data;
	public int[,] stage571Data;
	public int[,] stage570Data;
	public int[,] stage569Data;
	public int[,] stage568Data;
	public int[,] stage567Data;
	public int[,] stage566Data;
	public int[,] stage565Data;
	public int[,] stage564Data;
	public int[,] stage563Data;
	public int[,] stage562Data;
	public int[,] stage561Data;
	public int[,] stage560Data;
	public int[,] stage559Data;
	public int[,] stage558Data;
	public int[,] stage557Data;
	public int[,] stage556Data;
	public int[,] stage555Data;
	public int[,] stage554Data;
	public int[,] stage553Data;
	public int[,] stage552Data;
	public int[,] stage551Data;
	public int[,] stage550Data;
	public int[,] stage549Data;
	public int[,] stage548Data;
	public int[,] stage547Data;
	public int[,] stage546Data;
	public int[,] stage545Data;
	public int[,] stage544Data;
	public int[,] stage543Data;
	public int[,] stage542Data;
	public int[,] stage541Data;
	public int[,] stage540Data;
	public int[,] stage539Data;
	public int[,] stage538Data;
	public int[,] stage537Data;
	public int[,] stage536Data;
	public int[,] stage535Data;
	public int[,] stage534Data;
	public int[,] stage533Data;
	public int[,] stage532Data;
	public int[,] stage531Data;
	public int[,] stage530Data;
	public int[,] stage529Data;
	public int[,] stage528Data;
	public int[,] stage527Data;
	public int[,] stage526Data;
	public int[,] stage525Data;
	public int[,] stage524Data;
	public int[,] stage523Data;
	public int[,] stage522Data;
	public int[,] stage521Data;
	public int[,] stage520Data;
	public int[,] stage519Data;
	public int[,] stage518Data;
	public int[,] stage517Data;
	public int[,] stage516Data;
	public int[,] stage515Data;
	public int[,] stage514Data;
	public int[,] stage513Data;
	public int[,] stage512Data;
	public int[,] stage511Data;
	public int[,] stage510Data;
	public int[,] stage509Data;
	public int[,] stage508Data;
	public int[,] stage507Data;
	public int[,] stage506Data;
	public int[,] stage505Data;
	public int[,] stage504Data;
	public int[,] stage503Data;
	public int[,] stage502Data;
	public int[,] stage501Data;
	public int[,] stage500Data;
	public int[,] stage499Data;
	public int[,] stage498Data;
	public int[,] stage497Data;
	public int[,] stage496Data;
	public int[,] stage495Data;
	public int[,] stage494Data;
	public int[,] stage493Data;
	public int[,] stage492Data;
	public int[,] stage491Data;
	public int[,] stage490Data;
	public int[,] stage489Data;
	public int[,] stage488Data;
	public int[,] stage487Data;
	public int[,] stage486Data;
	public int[,] stage485Data;
	public int[,] stage484Data;
	public int[,] stage483Data;
	public int[,] stage482Data;
	public int[,] stage481Data;
	public int[,] stage480Data;
	public int[,] stage479Data;
	public int[,] stage478Data;
	public int[,] stage477Data;
	public int[,] stage476Data;
	public int[,] stage475Data;
	public int[,] stage474Data;
	public int[,] stage473Data;
	public int[,] stage472Data;
	public int[,] stage471Data;
	public int[,] stage470Data;
	/// <summary>
	/// Some stages from 303 to 470 also have extra layer grids, named by stage number plus the
	/// layer. stage470 and stage469 each have both a Volution grid and a Chain grid.
	/// </summary>
	public int[,] stage470VolutionData;
	public int[,] stage470ChainData;
	public int[,] stage469Data;
	public int[,] stage469VolutionData;
	public int[,] stage469ChainData;
	public int[,] stage468Data;
	public int[,] stage467Data;
	public int[,] stage467ChainData;
	public int[,] stage466Data;
	public int[,] stage466MudData;
	public int[,] stage466PaoData;
	public int[,] stage465Data;
	/// <summary>
	/// stage465 has four extra grids (Arrow, Border, Mud and Chain), which is more than any other
	/// stage here.
	/// </summary>
	public int[,] stage465ArrowData;
	public int[,] stage465BorderData;
	public int[,] stage465MudData;
	public int[,] stage465ChainData;
	public int[,] stage464Data;
	public int[,] stage464VolutionData;
	public int[,] stage464ChainData;
	public int[,] stage463Data;
	/// <summary>
	/// stage463 is the only stage with its own ColorMusk grid. It also has Pao and Chain grids.
	/// </summary>
	public int[,] stage463ColorMuskData;
	public int[,] stage463PaoData;
	public int[,] stage463ChainData;
	public int[,] stage462Data;
	public int[,] stage462MudData;
	public int[,] stage462ChainData;
	public int[,] stage461Data;
	/// <summary>
	/// Only stage465 and stage461 have their own Arrow grids.
	/// </summary>
	public int[,] stage461ArrowData;
	public int[,] stage461MudData;
	public int[,] stage461ChainData;
	public int[,] stage460Data;
	public int[,] stage460ChainData;
	public int[,] stage459Data;
	public int[,] stage459ChainData;
	public int[,] stage458Data;
	public int[,] stage458ChainData;
	public int[,] stage457Data;
	public int[,] stage457ChainData;
	/// <summary>
	/// Per-stage Chain grids exist only for stages 457 to 470, excluding 466 and 468.
	/// </summary>
	public int[,] stage457VolutionData;
	public int[,] stage456Data;
	public int[,] stage455Data;
	public int[,] stage454Data;
	public int[,] stage454MudData;
	public int[,] stage453Data;
	public int[,] stage452Data;
	public int[,] stage451Data;
	public int[,] stage450Data;
	public int[,] stage449Data;
	public int[,] stage448Data;
	public int[,] stage447Data;
	public int[,] stage446Data;
	public int[,] stage445Data;
	public int[,] stage444Data;
	public int[,] stage443Data;
	public int[,] stage442Data;
	public int[,] stage441Data;
	public int[,] stage440Data;
	public int[,] stage439Data;
	public int[,] stage438Data;
	/// <summary>
	/// Per-stage Volution grids appear for stages scattered from 346 to 470, including this one for
	/// 438.
	/// </summary>
	public int[,] stage438VolutionData;
	public int[,] stage437Data;
	public int[,] stage436Data;
	public int[,] stage435Data;
	public int[,] stage434Data;
	public int[,] stage433Data;
	public int[,] stage432Data;
	public int[,] stage431Data;
	public int[,] stage430Data;
	public int[,] stage429Data;
	public int[,] stage428Data;
	public int[,] stage427Data;
	public int[,] stage426Data;
	public int[,] stage425Data;
	public int[,] stage424Data;
	public int[,] stage423Data;
	public int[,] stage422Data;
	public int[,] stage421Data;
	public int[,] stage420Data;
	public int[,] stage419Data;
	public int[,] stage418Data;
	public int[,] stage417Data;
	public int[,] stage416Data;
	public int[,] stage416VolutionData;
	public int[,] stage415Data;
	public int[,] stage414Data;
	public int[,] stage413Data;
	public int[,] stage412Data;
	public int[,] stage411Data;
	public int[,] stage410Data;
	public int[,] stage409Data;
	public int[,] stage408Data;
	public int[,] stage407Data;
	public int[,] stage406Data;
	public int[,] stage405Data;
	public int[,] stage404Data;
	public int[,] stage403Data;
	public int[,] stage402Data;
	public int[,] stage401Data;
	/// <summary>
	/// Per-stage Pao grids exist only for stages 401, 463 and 466.
	/// </summary>
	public int[,] stage401PaoData;
	public int[,] stage400Data;
	public int[,] stage399Data;
	public int[,] stage399VolutionData;
	public int[,] stage398Data;
	public int[,] stage397Data;
	public int[,] stage397VolutionData;
	public int[,] stage396Data;
	public int[,] stage395Data;
	public int[,] stage394Data;
	public int[,] stage393Data;
	public int[,] stage392Data;
	public int[,] stage391Data;
	public int[,] stage390Data;
	public int[,] stage390VolutionData;
	public int[,] stage389Data;
	public int[,] stage388Data;
	public int[,] stage387Data;
	public int[,] stage386Data;
	public int[,] stage385Data;
	public int[,] stage384Data;
	public int[,] stage384VolutionData;
	public int[,] stage383Data;
	public int[,] stage383VolutionData;
	public int[,] stage382Data;
	public int[,] stage382VolutionData;
	public int[,] stage381Data;
	public int[,] stage380Data;
	public int[,] stage379Data;
	public int[,] stage378Data;
	public int[,] stage377Data;
	public int[,] stage377VolutionData;
	public int[,] stage376Data;
	public int[,] stage375Data;
	public int[,] stage374Data;
	public int[,] stage374VolutionData;
	public int[,] stage373Data;
	public int[,] stage372Data;
	public int[,] stage371Data;
	public int[,] stage370Data;
	public int[,] stage369Data;
	public int[,] stage369VolutionData;
	public int[,] stage368Data;
	public int[,] stage367Data;
	public int[,] stage366Data;
	public int[,] stage365Data;
	public int[,] stage364Data;
	public int[,] stage363Data;
	public int[,] stage362Data;
	public int[,] stage361Data;
	public int[,] stage360Data;
	public int[,] stage359Data;
	public int[,] stage358Data;
	public int[,] stage357Data;
	public int[,] stage356Data;
	public int[,] stage356VolutionData;
	public int[,] stage355Data;
	public int[,] stage354Data;
	public int[,] stage353Data;
	public int[,] stage353VolutionData;
	public int[,] stage352Data;
	public int[,] stage352VolutionData;
	public int[,] stage351Data;
	public int[,] stage351VolutionData;
	public int[,] stage350Data;
	public int[,] stage350VolutionData;
	public int[,] stage349Data;
	public int[,] stage348Data;
	public int[,] stage348VolutionData;
	public int[,] stage347Data;
	public int[,] stage347VolutionData;
	public int[,] stage346Data;
	public int[,] stage346VolutionData;
	public int[,] stage345Data;
	public int[,] stage344Data;
	public int[,] stage343Data;
	public int[,] stage342Data;
	public int[,] stage341Data;
	public int[,] stage340Data;
	public int[,] stage339Data;
	public int[,] stage338Data;
	public int[,] stage337Data;
	public int[,] stage336Data;
	public int[,] stage335Data;
	public int[,] stage334Data;
	public int[,] stage333Data;
	public int[,] stage332Data;
	public int[,] stage331Data;
	public int[,] stage330Data;
	public int[,] stage329Data;
	public int[,] stage328Data;
	/// <summary>
	/// Per-stage Mud grids exist for stages 303, 309, 318, 328, 454, 461, 462, 465 and 466.
	/// </summary>
	public int[,] stage328MudData;
	public int[,] stage327Data;
	public int[,] stage326Data;
	public int[,] stage325Data;
	public int[,] stage324Data;
	public int[,] stage323Data;
	public int[,] stage322Data;
	public int[,] stage321Data;
	public int[,] stage320Data;
	public int[,] stage319Data;
	public int[,] stage318Data;
	public int[,] stage318MudData;
	public int[,] stage317Data;
	public int[,] stage316Data;
	public int[,] stage315Data;
	public int[,] stage314Data;
	public int[,] stage313Data;
	public int[,] stage312Data;
	public int[,] stage311Data;
	public int[,] stage310Data;
	public int[,] stage309Data;
	public int[,] stage309MudData;
	public int[,] stage308Data;
	public int[,] stage307Data;
	public int[,] stage306Data;
	public int[,] stage305Data;
	public int[,] stage304Data;
	public int[,] stage303Data;
	public int[,] stage303MudData;
	public int[,] stage302Data;
	public int[,] stage301Data;
	public int[,] stage300Data;
	public int[,] stage299Data;
	public int[,] stage298Data;
	public int[,] stage297Data;
	public int[,] stage296Data;
	public int[,] stage295Data;
	public int[,] stage294Data;
	public int[,] stage293Data;
	public int[,] stage292Data;
	public int[,] stage291Data;
	public int[,] stage290Data;
	public int[,] stage289Data;
	public int[,] stage288Data;
	public int[,] stage287Data;
	public int[,] stage286Data;
	public int[,] stage285Data;
	public int[,] stage284Data;
	public int[,] stage283Data;
	public int[,] stage282Data;
	public int[,] stage281Data;
	public int[,] stage280Data;
	public int[,] stage279Data;
	public int[,] stage278Data;
	public int[,] stage277Data;
	public int[,] stage276Data;
	public int[,] stage275Data;
	public int[,] stage274Data;
	public int[,] stage273Data;
	public int[,] stage272Data;
	public int[,] stage271Data;
	public int[,] stage270Data;
	public int[,] stage269Data;
	public int[,] stage268Data;
	public int[,] stage267Data;
	public int[,] stage266Data;
	public int[,] stage265Data;
	public int[,] stage264Data;
	public int[,] stage263Data;
	public int[,] stage262Data;
	public int[,] stage261Data;
	public int[,] stage260Data;
	public int[,] stage259Data;
	public int[,] stage258Data;
	public int[,] stage257Data;
	public int[,] stage256Data;
	public int[,] stage255Data;
	public int[,] stage254Data;
	public int[,] stage253Data;
	public int[,] stage252Data;
	public int[,] stage251Data;
	public int[,] stage250Data;
	public int[,] stage249Data;
	public int[,] stage248Data;
	public int[,] stage247Data;
	public int[,] stage246Data;
	public int[,] stage245Data;
	public int[,] stage244Data;
	public int[,] stage243Data;
	public int[,] stage242Data;
	public int[,] stage241Data;
	public int[,] stage240Data;
	public int[,] stage239Data;
	public int[,] stage238Data;
	public int[,] stage237Data;
	public int[,] stage236Data;
	public int[,] stage235Data;
	public int[,] stage234Data;
	public int[,] stage233Data;
	public int[,] stage232Data;
	public int[,] stage231Data;
	public int[,] stage230Data;
	public int[,] stage229Data;
	public int[,] stage228Data;
	public int[,] stage227Data;
	public int[,] stage226Data;
	public int[,] stage225Data;
	public int[,] stage224Data;
	public int[,] stage223Data;
	public int[,] stage222Data;
	public int[,] stage221Data;
	public int[,] stage220Data;
	public int[,] stage219Data;
	public int[,] stage218Data;
	public int[,] stage217Data;
	public int[,] stage216Data;
	public int[,] stage215Data;
	public int[,] stage214Data;
	public int[,] stage213Data;
	public int[,] stage212Data;
	public int[,] stage211Data;
	public int[,] stage210Data;
	public int[,] stage209Data;
	public int[,] stage208Data;
	public int[,] stage207Data;
	public int[,] stage206Data;
	public int[,] stage205Data;
	public int[,] stage204Data;
	public int[,] stage203Data;
	public int[,] stage202Data;
	public int[,] stage201Data;
	public int[,] stage200Data;
	public int[,] stage199Data;
	public int[,] stage198Data;
	public int[,] stage197Data;
	public int[,] stage196Data;
	public int[,] stage195Data;
	public int[,] stage194Data;
	public int[,] stage193Data;
	public int[,] stage192Data;
	public int[,] stage191Data;
	public int[,] stage190Data;
	public int[,] stage189Data;
	public int[,] stage188Data;
	public int[,] stage187Data;
	public int[,] stage186Data;
	public int[,] stage185Data;
	public int[,] stage184Data;
	public int[,] stage183Data;
	public int[,] stage182Data;
	public int[,] stage181Data;
	public int[,] stage180Data;
	public int[,] stage179Data;
	public int[,] stage178Data;
	public int[,] stage177Data;
	public int[,] stage176Data;
	public int[,] stage175Data;
	public int[,] stage174Data;
	public int[,] stage173Data;
	public int[,] stage172Data;
	public int[,] stage171Data;
	public int[,] stage170Data;
	public int[,] stage169Data;
	public int[,] stage168Data;
	public int[,] stage167Data;
	public int[,] stage166Data;
	public int[,] stage165Data;
	public int[,] stage164Data;
	public int[,] stage163Data;
	public int[,] stage162Data;
	public int[,] stage161Data;
	public int[,] stage160Data;
	public int[,] stage159Data;
	public int[,] stage158Data;
	public int[,] stage157Data;
	public int[,] stage156Data;
	public int[,] stage155Data;
	public int[,] stage154Data;
	public int[,] stage153Data;
	public int[,] stage152Data;
	public int[,] stage151Data;
	public int[,] stage150Data;
	public int[,] stage149Data;
	public int[,] stage148Data;
	public int[,] stage147Data;
	public int[,] stage146Data;
	public int[,] stage145Data;
	public int[,] stage144Data;
	public int[,] stage143Data;
	public int[,] stage142Data;
	public int[,] stage141Data;
	public int[,] stage140Data;
	public int[,] stage139Data;
	public int[,] stage138Data;
	public int[,] stage137Data;
	public int[,] stage136Data;
	public int[,] stage135Data;
	public int[,] stage134Data;
	public int[,] stage133Data;
	public int[,] stage132Data;
	public int[,] stage131Data;
	public int[,] stage130Data;
	public int[,] stage129Data;
	public int[,] stage128Data;
	public int[,] stage127Data;
	public int[,] stage126Data;
	public int[,] stage125Data;
	public int[,] stage124Data;
	public int[,] stage123Data;
	public int[,] stage122Data;
	public int[,] stage121Data;
	public int[,] stage120Data;
	public int[,] stage119Data;
	public int[,] stage118Data;
	public int[,] stage117Data;
	public int[,] stage116Data;
	public int[,] stage115Data;
	public int[,] stage114Data;
	public int[,] stage113Data;
	public int[,] stage112Data;
	public int[,] stage111Data;
	public int[,] stage110Data;
	public int[,] stage109Data;
	public int[,] stage108Data;
	public int[,] stage107Data;
	public int[,] stage106Data;
	public int[,] stage105Data;
	public int[,] stage104Data;
	public int[,] stage103Data;
	public int[,] stage102Data;
	public int[,] stage101Data;
	public int[,] stage100Data;
	public int[,] stage99Data;
	public int[,] stage98Data;
	public int[,] stage97Data;
	public int[,] stage96Data;
	public int[,] stage95Data;
	public int[,] stage94Data;
	public int[,] stage93Data;
	public int[,] stage92Data;
	public int[,] stage91Data;
	public int[,] stage90Data;
	public int[,] stage89Data;
	public int[,] stage88Data;
	public int[,] stage87Data;
	public int[,] stage86Data;
	public int[,] stage85Data;
	public int[,] stage84Data;
	public int[,] stage83Data;
	public int[,] stage82Data;
	public int[,] stage81Data;
	public int[,] stage80Data;
	public int[,] stage79Data;
	public int[,] stage78Data;
	public int[,] stage77Data;
	public int[,] stage76Data;
	public int[,] stage75Data;
	public int[,] stage74Data;
	public int[,] stage73Data;
	public int[,] stage72Data;
	public int[,] stage71Data;
	public int[,] stage70Data;
	public int[,] stage69Data;
	public int[,] stage68Data;
	public int[,] stage67Data;
	public int[,] stage66Data;
	public int[,] stage65Data;
	public int[,] stage64Data;
	public int[,] stage63Data;
	public int[,] stage62Data;
	public int[,] stage61Data;
	public int[,] stage60Data;
	public int[,] stage59Data;
	public int[,] stage58Data;
	public int[,] stage57Data;
	public int[,] stage56Data;
	public int[,] stage55Data;
	public int[,] stage54Data;
	public int[,] stage53Data;
	public int[,] stage52Data;
	public int[,] stage51Data;
	public int[,] stage50Data;
	public int[,] stage49Data;
	public int[,] stage48Data;
	public int[,] stage47Data;
	public int[,] stage46Data;
	public int[,] stage45Data;
	public int[,] stage44Data;
	public int[,] stage43Data;
	public int[,] stage42Data;
	public int[,] stage41Data;
	public int[,] stage40Data;
	public int[,] stage39Data;
	public int[,] stage38Data;
	public int[,] stage37Data;
	public int[,] stage36Data;
	public int[,] stage35Data;
	public int[,] stage34Data;
	public int[,] stage33Data;
	public int[,] stage32Data;
	public int[,] stage31Data;
	public int[,] stage30Data;
	public int[,] stage29Data;
	public int[,] stage28Data;
	public int[,] stage27Data;
	public int[,] stage26Data;
	public int[,] stage25Data;
	public int[,] stage24Data;
	public int[,] stage23Data;
	public int[,] stage22Data;
	public int[,] stage21Data;
	public int[,] stage20Data;
	public int[,] stage19Data;
	public int[,] stage18Data;
	public int[,] stage17Data;
	public int[,] stage16Data;
	public int[,] stage15Data;
	public int[,] stage14Data;
	public int[,] stage13Data;
	public int[,] stage12Data;
	public int[,] stage11Data;
	public int[,] stage10Data;
	public int[,] stage9Data;
	public int[,] stage8Data;
	public int[,] stage7Data;
	public int[,] stage6Data;
	public int[,] stage5Data;
	public int[,] stage4Data;
	public int[,] stage3Data;
	public int[,] stage2Data;
	/// <summary>
	/// stage1Data is the last of the per-stage fields. The numbers run downward from 719 in
	/// declaration order.
	/// </summary>
	public int[,] stage1Data;
	/// <summary>
	/// outputStageArray starts false. convertFileName is the file GetStageDataArrayEx writes
	/// under Application.dataPath.
	/// </summary>
	private bool outputStageArray;
	private string convertFileName = "StageDataArray.txt";
}
