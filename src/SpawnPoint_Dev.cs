using UnityEngine;

/// <summary>
/// Empty component that also runs in edit mode.
/// </summary>
[ExecuteInEditMode]
public class SpawnPoint_Dev : MonoBehaviour
{
} //class SpawnPoint_Dev : MonoBehaviour {
