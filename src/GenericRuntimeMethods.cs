/*
 * Provides a static DevSpawnPoint flag, shared by every instance and kept across scene loads. On
 * Start, each component calls GetEditorPrefsScriptData once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GenericRuntimeMethods : MonoBehaviour
{
    private string gameShortName = GameProperties.Game_Short_Name + "_";

    public static bool DevSpawnPoint { get; set; }

    private void Start()
    {
        GetEditorPrefsScriptData();
    }

    private void GetEditorPrefsScriptData()
    {
    }

    public void StorePlayerPrefs()
    {
    }
}
