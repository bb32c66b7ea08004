/*
 * Central table of fixed names and values for the game: play mode labels, the frame-rate target,
 * scene names and asset paths, car prefab names, map labels, brake and wheel child names, the main
 * canvas name and a build folder. Every member is static, so it is read as GameProperties.X with
 * no instance. The getters return the same literal on each call. The lists are created once and
 * shared, so any code that edits them changes them for every reader. Scene names, scene paths and
 * the GameBooleans and GamePrefs keys all share the "SRP3" prefix.
 */
using System.Collections.Generic;
using UnityEngine;

public struct GameProperties
{
    /// <summary>
    /// The two mode labels are plain strings, so any comparison against them must use exactly this
    /// spelling.
    /// </summary>
    public static string SinglePlayer { get { return "SinglePlayer"; } }
    public static string MultiPlayer { get { return "MultiPlayer"; } }
    /// <summary>
    /// Fixed at 60, typed as int to match Application.targetFrameRate.
    /// </summary>
    public static int Application_TargetFrameRate { get { return 60; } }
    /// <summary>
    /// A project-relative asset path, with the Assets/ folder and the .unity extension, unlike the
    /// bare scene names further down.
    /// </summary>
    public static string TempScenePath { get { return "Assets/Scenes/temp.unity"; } }
    /// <summary>
    /// Message text, not a key; each call returns the same literal.
    /// </summary>
    public static string ObjectReferencesAreNull { get { return "one or more object references are null"; } }
    public static string SpawnPointDevName { get { return "Spawn Point Dev"; } }
    /// <summary>
    /// Starts empty. Being get-only stops the list from being replaced, but not from being filled
    /// or cleared, so its contents depend on whatever code adds to it.
    /// </summary>
    public static List<string> CarNames { get; } = new List<string>(); // set in Start

    /// <summary>
    /// Prefix of every GameBooleans and GamePrefs key. Changing it renames all of those keys, so
    /// values saved under the old prefix are no longer read.
    /// </summary>
    public static string Game_Short_Name { get { return "SRP3"; } }
    /// <summary>
    /// A separate literal, not derived from Game_Short_Name, so the two must be edited together.
    /// </summary>
    public static string Game_Short_Name_Lower { get { return "srp3"; } }
    /// <summary>
    /// Bare scene names without path or extension, in the form TempSceneManager passes to
    /// Addressables.LoadSceneAsync.
    /// </summary>
    public static string Splash_Scene_Name { get { return "SRP3_Splash"; } }
    public static string CarShowroom_Scene_Name { get { return "SRP3_CarShowroom"; } }
    public static string Lobby_Scene_Name { get { return "SRP3_Lobby"; } }
    /// <summary>
    /// SceneN_Name and entry N-1 of AllMapScenesList name the same scene. For example, Scene3_Name
    /// "SRP3_scene3Game" matches "Assets/Scenes/SRP3_scene3Game.unity" at index 2.
    /// </summary>
    public static string Scene1_Name { get { return "SRP3_scene1Game"; } }
    public static string Scene2_Name { get { return "SRP3_scene2Game"; } }
    public static string Scene3_Name { get { return "SRP3_scene3Game"; } }
    public static string Scene4_Name { get { return "SRP3_scene4Game"; } }
    public static string Scene5_Name { get { return "SRP3_scene5Game"; } }
    public static string Scene6_Name { get { return "SRP3_scene6Game"; } }
    public static string Scene7_Name { get { return "SRP3_scene7Game"; } }
    public static string Scene8_Name { get { return "SRP3_scene8Game"; } }
    public static string Scene9_Name { get { return "SRP3_scene9Game"; } }
    public static string Scene10_Name { get { return "SRP3_scene10Game"; } }
    /// <summary>
    /// Same string as PlayerCars[0], so the default car and selection button 0 refer to the same
    /// prefab name.
    /// </summary>
    public static string First_Car_Prefab_Name { get { return "00 Car 57"; } }

    /// <summary>
    /// Full asset paths for the ten map scenes in order, index-aligned with MapNames: index 0 is
    /// "Map 1".
    /// </summary>
    public static List<string> AllMapScenesList { get; } = new()
                                                {
                                                    "Assets/Scenes/SRP3_scene1Game.unity",
                                                    "Assets/Scenes/SRP3_scene2Game.unity",
                                                    "Assets/Scenes/SRP3_scene3Game.unity",
                                                    "Assets/Scenes/SRP3_scene4Game.unity",
                                                    "Assets/Scenes/SRP3_scene5Game.unity",
                                                    "Assets/Scenes/SRP3_scene6Game.unity",
                                                    "Assets/Scenes/SRP3_scene7Game.unity",
                                                    "Assets/Scenes/SRP3_scene8Game.unity",
                                                    "Assets/Scenes/SRP3_scene9Game.unity",
                                                    "Assets/Scenes/SRP3_scene10Game.unity"
                                                };

    /// <summary>
    /// Holds 61 names at indices 0 to 60, indexed by car selection button number. Each name begins
    /// with its own two-digit index; for example, index 33 is "33 Police Car 3". Inserting an entry
    /// anywhere but the end shifts every later button and breaks that match.
    /// </summary>
    public static List<string> PlayerCars { get; } = new()
                                                    {
                                                        "00 Car 57", //   "Default_Car" // 0
                                                        "01 Car 01", // Aluminium Car // 1
                                                        "02 Car 03", // Glass Car // 2
                                                        "03 Car 04", // Metall Car // 3
                                                        "04 Car 05", // Ground_Car // 4
                                                        "05 Car 06", // Technology_Car 2 // 5
                                                        "06 Car 08", // Red Car // 6
                                                        "07 Car 10", // Golden Car // 7
                                                        "08 Car 11", // Crystal Car // 8
                                                        "09 Car 13", // Polished Car // 9
                                                        "10 Car 17", // Metal Jam Car // 10
                                                        "11 Car 21", // Technology_Car 1 // 11
                                                        "12 Car 22", // Technology_Car 3 // 12
                                                        "13 Car 23", // Marble_Car // 13
                                                        "14 Car 26", // Lava_Car // 14
                                                        "15 Car 27", // Water_Car 2 //15
                                                        "16 Car 29", // Trancparent_Car // 16
                                                        "17 Car 35", // Water_Car 1 // 17
                                                        "18 Car 38", // Emerald_Car // 18
                                                        "19 Car 40", // Metal_Car // 19
                                                        "20 Car 42", // Paint_Car // 20
                                                        "21 Car 43", // Colored_Glass_Car // 21
                                                        "22 Car 45", // Plastic_Car // 22
                                                        "23 Car 48", // Diamond_Car // 23
                                                        "24 Car 50", // Rock_Car 1 // 24
                                                        "25 Car 53", // Wood_Car // 25
                                                        "26 Car 60", // Water_Car // 26
                                                        "27 Car 86", // Lava_Car //27
                                                        "28 Car 18", // Car_18_S //28
                                                        "29 Car 30", // Car_30_fence //29
                                                        "30 Car 49", // Car_49_Rock_Car_2 //30
                                                        "31 Car 52", // Car_52_crystal //31
                                                        "32 Car 59", // Car_59_paint //32
                                                        "33 Police Car 3", // Police_03 //33
                                                        "34 Car 14", // Car_14_Starfighter //34
                                                        "35 Car 51", // Car_51_full_lines //35
                                                        "36 Car 15", // Car_15_windowtax //36
                                                        "37 Car 24", // Car_24_camouflage //37
                                                        "38 Car 47", // Car_47_Horizon_Bar //38
                                                        "39 Car 55", // Car_55_stripes //39
                                                        "40 Car 39", // Car_39_metal //40
                                                        "41 Car 19", // Car_19_Big_stripe //41
                                                        "42 Car 20", // Car_20_Tossy //42
                                                        "43 Car 09", // Car_09_drip //43
                                                        "44 Car 46", // Car_46_hazard //44
                                                        "45 Car 33", // Car_33_yellow //45
                                                        "46 Car 31", // Car_31_two_lines //46
                                                        "47 Car 36", // Car_36_var_1 //47
                                                        "48 Car 37", // Car_37_light_stripes //48
                                                        "49 Car 58", // Car_58_purple_pink //49
                                                        "50 Police Car 4", // Police_04 //50
                                                        "51 Police Car 5", // Police_05 //51
                                                        "52 Police Car 6", // Police_06 //52
                                                        "53 Police Car 7", // Police_07 //53
                                                        "54 Police Car 8", // Police_08 //54
                                
                                                        "55 Car Clear", // 01_Car_Clear //55
                                                        "56 Car Stripe", // 02_Car_Stripe //56
                                                        "57 Car Stripes", // 03_Car_Stripes //57
                                                        "58 Car Stripes1", // 03_Car_Stripes_1 //58
                                                        "59 Car Stripes2", // 03_Car_Stripes_2 //59
                                                        "60 Car Stripes3", // 04_Car_Stripes_3 //60

                                                    }; // index = car selection ui button number

    /// <summary>
    /// Ten labels, one-based in their text but zero-based by index, so index 0 is "Map 1" and index
    /// 9 is "Map 10".
    /// </summary>
    public static List<string> MapNames { get; } = new()
                                                    {
                                                        "Map 1", // 00
                                                        "Map 2", // 01
                                                        "Map 3", // 02
                                                        "Map 4", // 03
                                                        "Map 5", // 04
                                                        "Map 6", // 05
                                                        "Map 7", // 06
                                                        "Map 8", // 07
                                                        "Map 9", // 08
                                                        "Map 10" // 09

                                                    }; // index = map selection ui button number

    /// <summary>
    /// Brake child object names. The spelling differs between front and rear ("brake_L" against
    /// "brakeRL"), so lookups must use these exact strings.
    /// </summary>
    public static string Brake_Front_Left { get { return "brake_L"; } }
    public static string Brake_Front_Right { get { return "brake_R"; } }
    public static string Brake_Rear_Left { get { return "brakeRL"; } }
    public static string Brake_Rear_Right { get { return "brakeRR"; } }

    /// <summary>
    /// Wheel child object names, spelled with spaces.
    /// </summary>
    public static string Wheel_Front_Left { get { return "Wheel Front Left"; } }
    public static string Wheel_Front_Right { get { return "Wheel Front Right"; } }
    public static string Wheel_Rear_Left { get { return "Wheel Rear Left"; } }
    public static string Wheel_Rear_Right { get { return "Wheel Rear Right"; } }

    /// <summary>
    /// Name of the main UI canvas object.
    /// </summary>
    public static string GameMainCanvas { get { return "SRP3_CANVAS"; } }
    /// <summary>
    /// Relative folder ending in a slash, so a file name can be appended directly.
    /// </summary>
    public static string WinBuildPath { get { return "SRP3-Windows/"; } }
}
