using UnityEngine;
using UnityEngine.Rendering;

#if UNITY_EDITOR
using UnityEditor;
#endif

[ExecuteInEditMode]
public class PlantTrees : MonoBehaviour
{

} //class PlantTrees : MonoBehaviour {
