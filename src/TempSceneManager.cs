/*
 * On Awake, deactivates every assigned GameObject and then starts loading the scene named by
 * GameProperties.Scene3_Name through Addressables.
 */
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.SceneManagement;

public class TempSceneManager : MonoBehaviour
{
    [SerializeField] private GameObject[] _gameObjects;

    void Awake()
    {
        foreach (GameObject go in _gameObjects)
        {
            go.SetActive(false);
        }
        // Uses the default single load mode, so the loaded scene replaces the open scenes once
        // loading finishes.
        Addressables.LoadSceneAsync(GameProperties.Scene3_Name);
    }
}
