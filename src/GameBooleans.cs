/*
 * Builds PlayerPrefs key names, each prefixed with the game's short name and an underscore, and
 * stores booleans under them as 1 or 0. Each key property is computed once when the class is first
 * used. gameShortName must stay above the properties, because static initializers run in textual
 * order; moved below them, it would still be null when the keys are built. GetBool treats any
 * stored value other than 1 as false.
 */
using UnityEngine;

// Generic Mega Car Mega City
public static class GameBooleans
{
    /// <summary>
    /// GameProperties.Game_Short_Name returns "SRP3", so this is "SRP3_" and, for example,
    /// OnlyActiveGOs becomes "SRP3_OnlyActiveGOs".
    /// </summary>
    private static string gameShortName = GameProperties.Game_Short_Name + "_";

    public static string ChangeScene_SelectOnlyGameScenes { get; private set; } = gameShortName + "ChangeScene_SelectOnlyGameScenes";
    public static string SelGOContainsOnSceneLoad { get; private set; } = gameShortName + "SelGOContainsOnSceneLoad";
    public static string Translate_3m_RccCamera { get; private set; } = gameShortName + "Translate_3m_RccCamera";
    public static string GameObjectsName { get; private set; } = gameShortName + "GameObjectsName";
    public static string Select_BinaryMeshTree_onSceneLoad { get; private set; } = gameShortName + "Select_BinaryMeshTree_onSceneLoad";
    public static string AutoSelect_BMT_onBakeCompleted { get; private set; } = gameShortName + "AutoSelect_BMT_onBakeCompleted";

    public static string PathToChild { get; private set; } = gameShortName + "PathToChild";
    public static string RenameObjectsString { get; private set; } = gameShortName + "RenameObjectsString";
    public static string ReplaceStringInGos { get; private set; } = gameShortName + "ReplaceStringInGos"; // = Replace Strings in GOs Search
    public static string ReplaceWithStringInGos { get; private set; } = gameShortName + "ReplaceWithStringInGos"; // = Replace Strings in GOs ReplaceWith
    public static string DeleteNrOfChars { get; private set; } = gameShortName + "DeleteNrOfChars";
    public static string ExpandGameObject { get; private set; } = gameShortName + "ExpandGameObject";
    public static string SelectGOsInGo { get; private set; } = gameShortName + "SelectGOsInGo";
    public static string OnlyGOsWithMeshRenderer { get; private set; } = gameShortName + "OnlyGOsWithMeshRenderer";
    public static string OnlyActiveGOs { get; private set; } = gameShortName + "OnlyActiveGOs";
    public static string Increase_ObjNumber_Assets_Gos { get; private set; } = gameShortName + "Increase_ObjNumber_Assets_Gos";
    public static string AutoOnValidateExecution { get; private set; } = gameShortName + "AutoOnValidateExecution";
    public static string GameObjectNameContaining { get; private set; } = gameShortName + "GameObjectNameContaining";
    public static string Automatic_Find_Script_Fields { get; private set; } = gameShortName + "Automatic_Find_Script_Fields";
    public static string Automatic_Set_CenterOfMass { get; private set; } = gameShortName + "Automatic_Set_CenterOfMass";

    /// <summary>
    /// Stores true as 1 and false as 0. Returns false only if PlayerPrefs.SetInt throws, and true
    /// otherwise.
    /// </summary>
    public static bool SetBool(string name, bool value)
    {
        try
        {
            PlayerPrefs.SetInt(name, value ? 1 : 0);
        }

        catch { return false; }

        return true;
    }

    /// <summary>
    /// A missing key reads as 0 and so returns false.
    /// </summary>
    public static bool GetBool(string name)
    {
        return PlayerPrefs.GetInt(name) == 1;
    }

    /// <summary>
    /// The default is turned into 1 or 0 before the lookup, so a missing key returns defaultValue.
    /// A stored value such as 2 still returns false.
    /// </summary>
    public static bool GetBool(string name, bool defaultValue)
    {
        return (PlayerPrefs.GetInt(name, defaultValue ? 1 : 0) == 1);
    }
}
