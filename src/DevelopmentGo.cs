/*
 * Deactivates its own GameObject in release player builds, so it stays active only in the editor
 * and in development builds.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class DevelopmentGo : MonoBehaviour
{
    private void Awake()
    {
        if (!Application.isEditor && !Debug.isDebugBuild)
        {
            gameObject.SetActive(false);
        }
    }
} //class DevelopmentGo : MonoBehaviour {
