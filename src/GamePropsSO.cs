/*
 * Holds a parallel set of game names under the "MCMC" prefix: scene names and paths for three
 * maps, 34 car names, three map labels, preference keys, and brake and wheel names. Every member
 * is static, so an asset made through the CreateAssetMenu entry serializes nothing, and all values
 * come from the code. Its pref keys are written out in full rather than built from
 * Game_Short_Name. They therefore do not follow a change to it, and they differ from the GamePrefs
 * keys, for example "MCMC_SingleMultiPref" against "SRP3_Single_Multi_Pref".
 */
using System.Collections.Generic;
using UnityEngine;

// Generic Mega Car Mega City
[CreateAssetMenu(fileName = "GameProperties", menuName = "ScriptableObjects/GameProperties")]
public class GamePropsSO : ScriptableObject
{
    /// <summary>
    /// Not used by the key strings below, which repeat "MCMC" as literals.
    /// </summary>
    public static string Game_Short_Name { get { return "MCMC"; } }

    public static string Game_Short_Name_Lower { get { return "mcmc"; } }

    public static string Splash_Scene_Name { get { return "MCMC_Splash"; } }

    public static string CarShowroom_Scene_Name { get { return "MCMC_CarShowroom"; } }

    public static string Lobby_Scene_Name { get { return "MCMC_Lobby"; } }

    public static string Scene1_Name { get { return "MCMC_scene1Game"; } }

    public static string Scene2_Name { get { return "MCMC_scene2Game"; } }

    public static string Scene3_Name { get { return "MCMC_scene3Game"; } }

    /// <summary>
    /// Uses the prefixed form "00 Car 57" and not CarNames[0], "Car 57", so the two are not
    /// interchangeable.
    /// </summary>
    public static string First_Car_Prefab_Name { get { return "00 Car 57"; } }

    /// <summary>
    /// Has no underscore between Single and Multi, unlike the other keys here.
    /// </summary>
    public static string Single_Multi_Pref { get { return "MCMC_SingleMultiPref"; } }

    public static string SinglePlayer { get { return "SinglePlayer"; } }

    public static string MultiPlayer { get { return "MultiPlayer"; } }

    public static string Selected_Car_Pref { get { return "MCMC_Selected_Car_Pref"; } }

    public static string Selected_Map_Pref { get { return "MCMC_Selected_Map_Pref"; } }

    public static string Selected_LUT_Pref { get { return "MCMC_Selected_LUT_Pref"; } }

    public static int Application_TargetFrameRate { get { return 60; } }

    /// <summary>
    /// Index i holds the path of map i+1, in the same order as MapNames.
    /// </summary>
    public static List<string> AllScenesList { get; } = new List<string>()
    {
        "Assets/Scenes/MCMC_scene1Game.unity",
        "Assets/Scenes/MCMC_scene2Game.unity",
        "Assets/Scenes/MCMC_scene3Game.unity",
    };

    /// <summary>
    /// Holds 34 names at indices 0 to 33. Unlike GameProperties.PlayerCars, the names carry no
    /// index prefix: index 0 is "Car 57" where PlayerCars has "00 Car 57".
    /// </summary>
    public static List<string> CarNames { get; } = new List<string>()
    {
         "Car 57", // 0
         "Car 1", // 1
         "Car 3", // 2
         "Car 4", // 3
         "Car 5", // 4
         "Car 6", // 5
         "Car 8", // 6
         "Car 10", // 7
         "Car 11", // 8
         "Car 13", // 9
         "Car 17", // 10
         "Car 21", // 11
         "Car 22", // 12
         "Car 23", // 13
         "Car 26", // 14
         "Car 27", // 15
         "Car 29", // 16
         "Car 35", // 17
         "Car 38", // 18
         "Car 40", // 19
         "Car 42", // 20
         "Car 43", // 21
         "Car 45", // 22
         "Car 48", // 23
         "Car 50", // 24
         "Car 53", // 25
         "Car 60", // 26
         "Car 86", // 27
         "Car 18", // 28
         "Car 30", // 29 // missing in backup file ?!
         "Car 49", // 30 // missing in backup file ?!
         "Car 52", // 31 // missing in backup file ?!
         "Car 59", // 32 // missing in backup file ?!

         "Police Car", // 33
    };

    public static List<string> MapNames { get; } = new List<string>()
    {
         "Map 1", // 00
         "Map 2", // 01
         "Map 3" // 02
    };

    /// <summary>
    /// Same brake and wheel strings as in GameProperties.
    /// </summary>
    public static string Brake_Front_Left { get { return "brake_L"; } }

    public static string Brake_Front_Right { get { return "brake_R"; } }
    
    public static string Brake_Rear_Left { get { return "brakeRL"; } }

    public static string Brake_Rear_Right { get { return "brakeRR"; } }
    
    public static string Wheel_Front_Left { get { return "Wheel Front Left"; } }

    public static string Wheel_Front_Right { get { return "Wheel Front Right"; } }

    public static string Wheel_Rear_Left { get { return "Wheel Rear Left"; } }

    public static string Wheel_Rear_Right { get { return "Wheel Rear Right"; } }

} //class GamePropsSO : ScriptableObject  { 
