using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// Toggles full screen with F, leaves it with Escape, and restores the last saved window size.
/// </summary>
public class Fullscreen : MonoBehaviour
{
    KeyCode fullScreenKB = KeyCode.F;
    /// <summary>
    /// Static, so the state is shared by all instances and kept across scene loads.
    /// </summary>
    public static bool isFullScreenNow = false;

    int window_ScreenWidth = 1200;
    int window_ScreenHeight = 800;

    private void Awake()
    {
        // Only the Windows editor and WebGL reset this; on other platforms the previous static
        // value is kept.
        switch (Application.platform)
        {
            case RuntimePlatform.WindowsEditor:
                isFullScreenNow = false;
                break;

            case RuntimePlatform.WebGLPlayer:
                isFullScreenNow = Screen.fullScreen;
                break;
        }
        // Defaults of 1200x800 are used until a window size has been saved.
        window_ScreenWidth = PlayerPrefs.GetInt("window_ScreenWidth", 1200);
        window_ScreenHeight = PlayerPrefs.GetInt("window_ScreenHeight", 800);
        fullScreenKB = KeyCode.F;
    }

    private void Update()
    {
        if (Input.GetKeyDown(fullScreenKB))
        {
            ChangeScreenMode();
        }

        if (Input.GetKeyDown(KeyCode.Escape)) PressingEscKey();
    }

    public void ChangeScreenMode()
    {
        // Drops a pending delayed size capture so it cannot save the size after a newer toggle.
        CancelInvoke(nameof(GetWindowDimensions));

        if (!IsFullScreen())
        {
            // The window size is saved before leaving windowed mode, while Screen still reports
            // it.
            GetWindowDimensions();
            SetTo_FullScreen();
        }

        else
        {
            SetTo_Windowed();
            // Delayed 0.2 s so Screen.width and height have settled on the windowed size before
            // they are saved.
            Invoke(nameof(GetWindowDimensions), 0.2f);
        }
    }

    private void PressingEscKey()
    {
        if (IsFullScreen()) { SetTo_Windowed(); }
    }

    /// <summary>
    /// WebGL asks the browser state, since the user may leave full screen without this script
    /// knowing.
    /// </summary>
    public bool IsFullScreen()
    {
        if (Application.platform == RuntimePlatform.WebGLPlayer)
        {
            return Screen.fullScreen;
        }

        return isFullScreenNow;
    }

    private void SetTo_FullScreen()
    {
        // Use deprecated version - in the hope of setting the proper screen resolution
        Screen.SetResolution(
            Screen.currentResolution.width,
            Screen.currentResolution.height,
            true);

        isFullScreenNow = true;
    }

    private void SetTo_Windowed()
    {
        window_ScreenWidth = PlayerPrefs.GetInt("window_ScreenWidth", 1200);
        window_ScreenHeight = PlayerPrefs.GetInt("window_ScreenHeight", 800);

        // Use deprecated version - in the hope of setting the proper screen resolution
        Screen.SetResolution(
            window_ScreenWidth, // Width
            window_ScreenHeight, // Height
            false); // Fullscreen

        isFullScreenNow = false;
    }

    // bug in Unity, Screen width&height not the right dimensions after changing from Fullscreen to WIndowed without settig to 800x600 -> 800x599
    private void GetWindowDimensions()
    {
        // Saves only sizes more than 80 px narrower and 40 px shorter than the display, e.g. on
        // 1920x1080 a 1850 px wide window is not saved.
        if (Screen.width < (Screen.currentResolution.width - 80))
        {
            if (Screen.height < (Screen.currentResolution.height - 40))
            {
                PlayerPrefs.SetInt("window_ScreenWidth", Screen.width);
                PlayerPrefs.SetInt("window_ScreenHeight", Screen.height);
            }
        }
    } //void GetWindowDimensions() {
} //class Fullscreen : MonoBehaviour {
