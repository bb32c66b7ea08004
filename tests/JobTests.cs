using System.Collections.Generic;
using TMPro;
using UnityEngine;
using Xunit;

// The stand-in's state is static, so the tests run one at a time, each in a new scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class SceneTest
{
    protected SceneTest()
    {
        Host.Reset();
        // This is a static of Fullscreen that Host.Reset does not touch, so without this line a
        // test could start with it left set by the test before.
        Fullscreen.isFullScreenNow = false;
    }
}

public class CameraPositionsTests : SceneTest
{
    /// <summary>
    /// The presets sit at x 0, 1 and 2, so the parent's x, as ParentX reads it, equals the index of
    /// the entry it was moved to.
    /// </summary>
    private static CameraPositions MakeCameraPositions()
    {
        CameraPositions cameraPositions = new GameObject("Camera Positions").AddComponent<CameraPositions>();
        cameraPositions.mainCameraParent = new GameObject("Main Camera Parent");
        cameraPositions.transforms_CameraPosition = new List<Transform>();
        for (int i = 0; i < 3; i++)
        {
            Transform preset = new GameObject("Camera Position " + i).transform;
            preset.position = new Vector3(i, 0, 0);
            cameraPositions.transforms_CameraPosition.Add(preset);
        }
        return cameraPositions;
    }

    private static float ParentX(CameraPositions cameraPositions) { return cameraPositions.mainCameraParent.transform.position.x; }

    [Fact]
    public void Next_GoesThroughEntriesAndWrapsToZero_ResetGoesToZero()
    {
        CameraPositions cameraPositions = MakeCameraPositions();
        var seen = new List<float>();
        for (int i = 0; i < 3; i++)
        {
            cameraPositions.Next_Camera_Position();
            seen.Add(ParentX(cameraPositions));
        }
        Assert.Equal(new List<float> { 1, 2, 0 }, seen);

        cameraPositions.Next_Camera_Position();
        cameraPositions.Reset_Camera_Position();
        Assert.Equal(0, ParentX(cameraPositions));
        Assert.Equal(0, PlayerPrefs.GetInt("CamSwitch_Pref"));
    }

    [Fact]
    public void SecondInstance_GoesOnFromStoredIndex()
    {
        MakeCameraPositions().Next_Camera_Position();
        CameraPositions second = MakeCameraPositions();
        second.Next_Camera_Position();
        Assert.Equal(2, ParentX(second));
    }

    [Fact]
    public void IndexStoredByLongerList_WrapsToZero()
    {
        PlayerPrefs.SetInt("CamSwitch_Pref", 4);
        CameraPositions cameraPositions = MakeCameraPositions();
        cameraPositions.Next_Camera_Position();
        cameraPositions.Next_Camera_Position();
        Assert.Equal(1, ParentX(cameraPositions));
        Assert.Equal(1, PlayerPrefs.GetInt("CamSwitch_Pref"));
    }

    [Fact]
    public void AfterReset_NextGoesToEntryOne()
    {
        CameraPositions cameraPositions = MakeCameraPositions();
        cameraPositions.Next_Camera_Position();
        cameraPositions.Next_Camera_Position();
        cameraPositions.Reset_Camera_Position();
        cameraPositions.Next_Camera_Position();
        Assert.Equal(1, ParentX(cameraPositions));
    }
}

public class FullscreenTests : SceneTest
{
    /// <summary>
    /// 1/64 is exact in binary, so sums of frames have no rounding: 8 frames are exactly 0.125 s
    /// and 16 are exactly 0.25 s.
    /// </summary>
    private const float frame = 1f / 64f;

    /// <summary>
    /// One Step makes the key readable for that frame only, and on the first call it also runs
    /// Start; the result reads like "1920x1080 True".
    /// </summary>
    private static string Press(KeyCode key)
    {
        Host.PressKey(key);
        Host.Step(frame);
        return $"{Screen.width}x{Screen.height} {Screen.fullScreen}";
    }

    [Fact]
    public void F_AndEscape_SwitchModesAndRestoreTheSavedWindow()
    {
        Screen.SetResolution(1000, 700, false);
        new GameObject("Fullscreen").AddComponent<Fullscreen>();
        Assert.Equal("1920x1080 True", Press(KeyCode.F));
        Assert.Equal("1000x700 False", Press(KeyCode.Escape));

        Screen.SetResolution(900, 600, false);
        Assert.Equal("1920x1080 True", Press(KeyCode.F));
        Assert.Equal("900x600 False", Press(KeyCode.F));
        Host.Steps(16, frame);
        Assert.Equal("1920x1080 True", Press(KeyCode.F));
        Assert.Equal("900x600 False", Press(KeyCode.Escape));
    }

    [Fact]
    public void WindowNearTheDisplaySize_IsNotSaved()
    {
        new GameObject("Fullscreen").AddComponent<Fullscreen>();
        Screen.SetResolution(1841, 700, false);
        Press(KeyCode.F);
        Assert.Equal("1200x800 False", Press(KeyCode.Escape));

        Screen.SetResolution(1000, 1041, false);
        Press(KeyCode.F);
        Assert.Equal("1200x800 False", Press(KeyCode.Escape));
    }

    [Fact]
    public void Escape_WhileWindowed_ChangesNothing()
    {
        Screen.SetResolution(1000, 700, false);
        new GameObject("Fullscreen").AddComponent<Fullscreen>();
        Assert.Equal("1000x700 False", Press(KeyCode.Escape));
    }

    [Fact]
    public void LeavingWithF_SavesTheWindowSizeOnlyAfterPointTwoSeconds()
    {
        Screen.SetResolution(1000, 700, false);
        new GameObject("Fullscreen").AddComponent<Fullscreen>();
        Press(KeyCode.F);
        Press(KeyCode.F);
        Screen.SetResolution(1000, 699, false);

        Host.Steps(8, frame);
        Assert.Equal(700, PlayerPrefs.GetInt("window_ScreenHeight"));
        Host.Steps(8, frame);
        Assert.Equal(699, PlayerPrefs.GetInt("window_ScreenHeight"));
    }
}

public class FpsCounterTests : SceneTest
{
    /// <summary>
    /// The text is added before the counter, so it already exists when the counter's Awake runs
    /// inside AddComponent.
    /// </summary>
    private static TMP_Text MakeCounter()
    {
        GameObject fpsObject = new GameObject("FPS");
        TMP_Text text = fpsObject.AddComponent<TMP_Text>();
        fpsObject.AddComponent<TMP_FPSCounter>();
        return text;
    }

    [Fact]
    public void ShowsFramesOfTheFirstHalfSecondWindow()
    {
        TMP_Text text = MakeCounter();
        Host.Steps(60, 1f / 60f);
        Assert.Equal("62", text.text);
    }

    [Fact]
    public void CountsOneWindow_NotTheFramesSinceStart()
    {
        TMP_Text text = MakeCounter();
        Host.Steps(10, 1f / 16f);
        Assert.Equal("20", text.text);
        Host.Steps(8, 1f / 16f);
        Assert.Equal("16", text.text);
    }
}

public class ObjectComponentTests : SceneTest
{
    /// <summary>
    /// DevelopmentBuild is set before AddComponent because Awake runs inside AddComponent; a
    /// release build is expected to leave the object inactive and a development build to leave it
    /// active.
    /// </summary>
    [Theory]
    [InlineData(false, false)]
    [InlineData(true, true)]
    public void DevelopmentGo_DeactivatesOnlyInARelease(bool developmentBuild, bool staysActive)
    {
        Host.DevelopmentBuild = developmentBuild;
        GameObject developmentObject = new GameObject("Dev Only");
        developmentObject.AddComponent<DevelopmentGo>();
        Assert.Equal(staysActive, developmentObject.activeSelf);
    }

    [Fact]
    public void ManageRenderer_DisablesTheRenderer()
    {
        GameObject rendered = new GameObject("Rendered");
        Renderer renderer = rendered.AddComponent<Renderer>();
        rendered.AddComponent<ManageRenderer>();
        Assert.False(renderer.enabled);
        Assert.True(rendered.activeSelf);
    }

    [Fact]
    public void ManageRenderer_LeavesAnObjectWithoutRendererAsItIs()
    {
        GameObject plain = new GameObject("Plain");
        plain.AddComponent<ManageRenderer>();
        Assert.True(plain.activeSelf);
        Assert.False(plain.TryGetComponent(out Renderer _));
    }

    [Fact]
    public void TempSceneManager_HidesItsObjectsAndLoadsSceneThree()
    {
        GameObject[] toHide = { new GameObject("A"), new GameObject("B") };
        GameObject sceneManager = new GameObject("Temp Scene Manager");
        sceneManager.SetActive(false);
        Host.SetSerializedField(sceneManager.AddComponent<TempSceneManager>(), "_gameObjects", toHide);
        sceneManager.SetActive(true);
        Assert.False(toHide[0].activeSelf);
        Assert.False(toHide[1].activeSelf);
        Assert.Equal("SRP3_scene3Game", Host.LoadingScene);
    }
}

public class NamesAndPreferencesTests : SceneTest
{
    [Fact]
    public void GameBooleans_StoreBoolsAsOneAndZero()
    {
        Assert.True(GameBooleans.SetBool(GameBooleans.OnlyActiveGOs, true));
        GameBooleans.SetBool(GameBooleans.ExpandGameObject, false);
        Assert.True(GameBooleans.GetBool(GameBooleans.OnlyActiveGOs));
        Assert.False(GameBooleans.GetBool(GameBooleans.ExpandGameObject));
        Assert.Equal(1, PlayerPrefs.GetInt(GameBooleans.OnlyActiveGOs));
        Assert.Equal(0, PlayerPrefs.GetInt(GameBooleans.ExpandGameObject, 5));
    }

    [Fact]
    public void GameBooleans_MissingKeyAndDefaultsAndOtherValues()
    {
        Assert.False(GameBooleans.GetBool(GameBooleans.PathToChild));
        Assert.True(GameBooleans.GetBool(GameBooleans.PathToChild, true));
        PlayerPrefs.SetInt(GameBooleans.PathToChild, 2);
        Assert.False(GameBooleans.GetBool(GameBooleans.PathToChild, true));
    }

    [Fact]
    public void Names_CarryThePrefixAndListsMatch()
    {
        Assert.Equal("SRP3_Selected_Car_Pref", GamePrefs.Selected_Car_Pref);
        Assert.Equal("SRP3_OnlyActiveGOs", GameBooleans.OnlyActiveGOs);
        Assert.Equal(GameProperties.PlayerCars[0], GameProperties.First_Car_Prefab_Name);
        Assert.Equal(GameProperties.MapNames.Count, GameProperties.AllMapScenesList.Count);
        Assert.EndsWith(GameProperties.Scene3_Name + ".unity", GameProperties.AllMapScenesList[2]);
        Assert.Equal("Map 3", GameProperties.MapNames[2]);
    }
}

public class RuntimeExtensionsTests : SceneTest
{
    [Fact]
    public void Helpers_FindShowHideRemoveAndRound()
    {
        GameObject car = new GameObject("Car");
        GameObject body = new GameObject("Body");
        body.transform.SetParent(car.transform);
        new GameObject("Seat").transform.SetParent(body.transform);
        GameObject wheels = new GameObject("Wheels");
        wheels.transform.SetParent(car.transform);
        GameObject wheel = new GameObject("Wheel Front Left");
        wheel.transform.SetParent(wheels.transform);
        Assert.Same(wheel.transform, car.transform.RuntimeRecursiveFindChildContains("Front Left"));

        GameObject panel = new GameObject("Panel");
        CanvasGroup canvasGroup = panel.AddComponent<CanvasGroup>();
        panel.SetGameObjectAndCanvasGroupState(false, 0.5f, false, false);
        Assert.False(panel.activeSelf);
        Assert.Equal(0.5f, canvasGroup.alpha);
        Assert.False(canvasGroup.interactable);
        Assert.False(canvasGroup.blocksRaycasts);

        panel.RemoveComponent<CanvasGroup>();
        Assert.False(panel.TryGetComponent(out CanvasGroup _));
        Assert.Equal(3.14f, 3.14159f.RuntimeMathRoundFloat());
    }

    [Fact]
    public void Find_ReturnsNullWhenNoNameMatches()
    {
        GameObject car = new GameObject("Car");
        new GameObject("Body").transform.SetParent(car.transform);
        Assert.Null(car.transform.RuntimeRecursiveFindChildContains("Wheel"));
    }

    [Fact]
    public void SetState_WithoutCanvasGroup_OnlySetsActive()
    {
        GameObject panel = new GameObject("Panel");
        panel.SetActive(false);
        panel.SetGameObjectAndCanvasGroupState(true, 0f, false, false);
        Assert.True(panel.activeSelf);
        Assert.False(panel.TryGetComponent(out CanvasGroup _));
    }
}
