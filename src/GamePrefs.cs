/*
 * Holds the PlayerPrefs key names for player settings such as the selected car, map, LUT, graphics
 * quality and drivetrain. Each key is the game's short name, an underscore and the setting name,
 * for example "SRP3_Selected_Car_Pref". All members are static, so an instance of the struct
 * carries no data. gameShortName must stay above the properties, because static initializers run
 * in textual order.
 */
using UnityEngine;

public struct GamePrefs
{
    private static string gameShortName = GameProperties.Game_Short_Name + "_";

    public static string Selected_Car_Pref { get; private set; } = gameShortName + "Selected_Car_Pref";
    public static string Selected_Map_Pref { get; private set; } = gameShortName + "Selected_Map_Pref";
    public static string Selected_LUT_Pref { get; private set; } = gameShortName + "Selected_LUT_Pref";
    public static string CarBehaviorTypePref { get; private set; } = gameShortName + "CarBehaviorTypePref";
    public static string RCCSettingsUnitsPref { get; private set; } = gameShortName + "RCCSettingsUnitsPref";

    public static string Single_Multi_Pref { get; private set; } = gameShortName + "Single_Multi_Pref";

    public static string RenderMirrorVisiblePref { get; private set; } = gameShortName + "RenderMirrorVisiblePref";
    public static string GraphicsQualityLevelPref { get; private set; } = gameShortName + "GraphicsQualityLevelPref";
    public static string EngineSoundsPref { get; private set; } = gameShortName + "EngineSoundsPref";

    public static string DriveTrainPref { get; private set; } = gameShortName + "DriveTrainPref";

    public static string WheelsSliderPrefs { get; private set; } = gameShortName + "WheelsSliderPrefs";
    public static string GearShiftingThresholdPrefs { get; private set; } = gameShortName + "GearShiftingThresholdPrefs";
    public static string ClutchThresholdPrefs { get; private set; } = gameShortName + "ClutchThresholdPrefs";
}
