// The start: does the engine's part for each job of src/ on the stand-in in stubs/ (makes the
// objects a scene would hold, sets serialized fields, runs frames, presses keys, calls what a UI
// button would) and prints what the project's code did.
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;

// Each frame moves Time.realtimeSinceStartup on by this step, so 60 frames make one second and 15
// make a quarter second.
const float frame = 1f / 60f;
void Show(string line) { Console.WriteLine("  " + line); }
// PressKey only queues the key; the Step makes it readable by Input.GetKeyDown, runs Start on a
// first frame and then Update, and clears it, so the key counts for this one frame before the
// screen state is printed.
void Key(KeyCode key) { Host.PressKey(key); Host.Step(frame); Show($"{key}: {Screen.width}x{Screen.height} {(Screen.fullScreen ? "full screen" : "windowed")}"); }

Console.WriteLine("1. Camera positions");
Host.Reset();
// AddComponent runs Awake at once, before the fields below are set; no frame is stepped in this
// section, so Start never runs and the calls below stand for UI button presses.
CameraPositions cameraPositions = new GameObject("Camera Positions").AddComponent<CameraPositions>();
cameraPositions.mainCameraParent = new GameObject("Main Camera Parent");
cameraPositions.transforms_CameraPosition = new List<Transform>();
for (int i = 0; i < 3; i++)
{
    Transform preset = new GameObject("Camera Position " + i).transform;
    preset.position = new Vector3(i * 10, 2, -5);
    cameraPositions.transforms_CameraPosition.Add(preset);
}
// With presets at x 0, 10 and 20, the tests expect the parent to go to entries 1, 2 and then wrap
// to 0, with CamSwitch_Pref in PlayerPrefs tracking the index.
for (int i = 0; i < 3; i++)
{
    cameraPositions.Next_Camera_Position();
    Show($"Next_Camera_Position: parent at {cameraPositions.mainCameraParent.transform.position}, CamSwitch_Pref {PlayerPrefs.GetInt("CamSwitch_Pref")}");
}
// The tests expect the parent back on entry 0 and CamSwitch_Pref set to 0.
cameraPositions.Reset_Camera_Position();
Show($"Reset_Camera_Position: parent at {cameraPositions.mainCameraParent.transform.position}, CamSwitch_Pref {PlayerPrefs.GetInt("CamSwitch_Pref")}");

Console.WriteLine("2. Full screen (display 1920x1080, window 1000x700)");
Host.Reset();
// The window is sized before the component is added, so this size is current when its Awake runs.
Screen.SetResolution(1000, 700, false);
new GameObject("Fullscreen").AddComponent<Fullscreen>();
Key(KeyCode.F);
Key(KeyCode.Escape);
// Changing the window between presses shows that the next return from full screen uses the new
// size.
Screen.SetResolution(900, 600, false);
Show("window dragged to 900x600");
Key(KeyCode.F);
Key(KeyCode.F);
// Fifteen frames are 0.25 s, past the delay the tests find before the window size is written to
// window_ScreenWidth and window_ScreenHeight.
Host.Steps(15, frame);
Show($"after 0.25 s: saved window {PlayerPrefs.GetInt("window_ScreenWidth")}x{PlayerPrefs.GetInt("window_ScreenHeight")}");
Key(KeyCode.F);
Key(KeyCode.Escape);

Console.WriteLine("3. FPS counter (frames of 1/60 s for one second)");
Host.Reset();
// The text component goes on first, so it already exists when the counter is added; the tests
// expect "62" after these 60 frames.
GameObject fpsObject = new GameObject("FPS");
TMP_Text fpsText = fpsObject.AddComponent<TMP_Text>();
fpsObject.AddComponent<TMP_FPSCounter>();
Host.Steps(60, frame);
Show($"text shows: {fpsText.text}");

Console.WriteLine("4. Development objects");
foreach (bool development in new[] { false, true })
{
    Host.Reset();
    Host.DevelopmentBuild = development;
    GameObject developmentObject = new GameObject("Dev Only");
    developmentObject.AddComponent<DevelopmentGo>();
    Show($"{(development ? "development" : "release")} build: active {developmentObject.activeSelf}");
}

Console.WriteLine("5. Hidden renderer");
Host.Reset();
GameObject rendered = new GameObject("Rendered");
Renderer renderer = rendered.AddComponent<Renderer>();
rendered.AddComponent<ManageRenderer>();
Show($"renderer enabled {renderer.enabled}, object active {rendered.activeSelf}");

Console.WriteLine("6. Temp scene");
Host.Reset();
GameObject[] toHide = { new GameObject("Loading Camera"), new GameObject("Loading Canvas") };
GameObject sceneManager = new GameObject("Temp Scene Manager");
// Deactivated so AddComponent skips Awake; the private _gameObjects array is set by reflection
// first, and SetActive(true) then runs Awake with it in place.
sceneManager.SetActive(false);
Host.SetSerializedField(sceneManager.AddComponent<TempSceneManager>(), "_gameObjects", toHide);
sceneManager.SetActive(true);
Show($"{toHide[0].name} active {toHide[0].activeSelf}, {toHide[1].name} active {toHide[1].activeSelf}, loading scene {Host.LoadingScene}");

Console.WriteLine("7. Boolean preferences");
Host.Reset();
GameBooleans.SetBool(GameBooleans.OnlyActiveGOs, true);
GameBooleans.SetBool(GameBooleans.ExpandGameObject, false);
Show($"{GameBooleans.OnlyActiveGOs} = {GameBooleans.GetBool(GameBooleans.OnlyActiveGOs)} (stored {PlayerPrefs.GetInt(GameBooleans.OnlyActiveGOs)})");
Show($"{GameBooleans.ExpandGameObject} = {GameBooleans.GetBool(GameBooleans.ExpandGameObject)} (stored {PlayerPrefs.GetInt(GameBooleans.ExpandGameObject)})");
Show($"{GameBooleans.PathToChild} never set, default true = {GameBooleans.GetBool(GameBooleans.PathToChild, true)}");

Console.WriteLine("8. Names and keys");
Show($"selected car key: {GamePrefs.Selected_Car_Pref}");
Show($"first car: {GameProperties.First_Car_Prefab_Name} = PlayerCars[0] {GameProperties.PlayerCars[0]}");
// The tests expect scene 3's path at index 2 and MapNames[2] to be "Map 3".
int map = GameProperties.AllMapScenesList.FindIndex(path => path.Contains(GameProperties.Scene3_Name + ".unity"));
Show($"scene {GameProperties.Scene3_Name} is map {map}: {GameProperties.MapNames[map]}");

Console.WriteLine("9. Runtime helpers");
Host.Reset();
GameObject car = new GameObject("Car");
GameObject body = new GameObject("Body");
body.transform.SetParent(car.transform);
new GameObject("Wheel Front Left").transform.SetParent(body.transform);
// The match is on part of a name and reaches a grandchild; ?.name prints nothing if no transform
// is found.
Show($"find \"Front Left\" under Car: {car.transform.RuntimeRecursiveFindChildContains("Front Left")?.name}");
GameObject panel = new GameObject("Panel");
CanvasGroup canvasGroup = panel.AddComponent<CanvasGroup>();
panel.SetGameObjectAndCanvasGroupState(false, 0f, false, false);
Show($"hidden: active {panel.activeSelf}, alpha {canvasGroup.alpha}, interactable {canvasGroup.interactable}, blocksRaycasts {canvasGroup.blocksRaycasts}");
panel.SetGameObjectAndCanvasGroupState(true, 1f, true, true);
Show($"shown: active {panel.activeSelf}, alpha {canvasGroup.alpha}, interactable {canvasGroup.interactable}, blocksRaycasts {canvasGroup.blocksRaycasts}");
panel.RemoveComponent<CanvasGroup>();
Show($"after RemoveComponent<CanvasGroup>: has CanvasGroup {panel.TryGetComponent(out CanvasGroup _)}");
Show($"RuntimeMathRoundFloat(3.14159f) = {3.14159f.RuntimeMathRoundFloat()}");
