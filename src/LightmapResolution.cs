using UnityEngine;
#if UNITY_EDITOR
using UnityEditor;
#endif

[ExecuteAlways]
public class LightmapResolution : MonoBehaviour
{
} //class LightmapResolution : MonoBehaviour {
