using UnityEngine;
using UnityEngine.Rendering;
#if UNITY_EDITOR
using UnityEditor;
#endif

[ExecuteInEditMode]
public class AddCustomProbes : MonoBehaviour
{

} //class AddCustomProbes : MonoBehaviour {
