using UnityEngine;

/// <summary>
/// Empty component; nothing here reads or sets a connected body.
/// </summary>
public class HoodCam_GetConnectedBody : MonoBehaviour
{
} //class HoodCam_GetConnectedBody : MonoBehaviour {
