using UnityEngine;

/// <summary>
/// Empty component with no fields or methods.
/// </summary>
public class MapCamera : MonoBehaviour
{
} //class MapCamera : MonoBehaviour {
