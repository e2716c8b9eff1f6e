// The state that the scripts share across scenes.
public class AppController
{
	public static bool isSound = true;
	public static bool isDialog;
	public static bool showChartBoost;
	public static bool chartBoostMainMenu;
	public static int currentLevel;
	public static int levelNoUnlocking;

	// PlayerPrefs keys.
	public const string rateUs = "rateUs";
	public const string levelUnlock = "levelUnlock";
}
