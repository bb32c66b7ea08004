/*
 * Moves a camera rig between transforms assigned in the inspector. Next_Camera_Position steps
 * forward through them, and Reset_Camera_Position returns to the first. The current index is kept
 * in PlayerPrefs under "CamSwitch_Pref" as well as in the field, so stepping continues from the
 * stored value across scene loads and sessions.
 */
using System.Collections.Generic;
using UnityEngine;

public class CameraPositions : MonoBehaviour
{
    public GameObject mainCameraParent;
    public List<Transform> transforms_CameraPosition;

    private int CamSwitch;

    public void Next_Camera_Position()
	{
        // Reads the stored index first, so the step starts from the last saved value and not from
        // the field.
        CamSwitch = PlayerPrefs.GetInt("CamSwitch_Pref", 0);
        CamSwitch += 1;

        // Wraps to 0 after the last entry, e.g. with 3 positions the order is 1, 2, 0. An index
        // stored by a scene with more positions also wraps to 0.
        if (CamSwitch >= transforms_CameraPosition.Count) { CamSwitch = 0; }

        PlayerPrefs.SetInt("CamSwitch_Pref", CamSwitch);

        if (CamSwitch == 0) { mainCameraParent.transform.SetPositionAndRotation(transforms_CameraPosition[0].position, transforms_CameraPosition[0].rotation); return; }
        if (CamSwitch == 1) { mainCameraParent.transform.SetPositionAndRotation(transforms_CameraPosition[1].position, transforms_CameraPosition[1].rotation); return; }
        if (CamSwitch == 2) { mainCameraParent.transform.SetPositionAndRotation(transforms_CameraPosition[2].position, transforms_CameraPosition[2].rotation); return; }
        if (CamSwitch == 3) { mainCameraParent.transform.SetPositionAndRotation(transforms_CameraPosition[3].position, transforms_CameraPosition[3].rotation); return; }
    }

    /// <summary>
    /// Sets both the field and the stored index to 0, so the next call to Next_Camera_Position
    /// moves to index 1.
    /// </summary>
    public void Reset_Camera_Position()
    {
        CamSwitch = 0;
        PlayerPrefs.SetInt("CamSwitch_Pref", 0);
        mainCameraParent.transform.SetPositionAndRotation(transforms_CameraPosition[0].position, transforms_CameraPosition[0].rotation);
    }
} //class CameraPositions : MonoBehaviour {
