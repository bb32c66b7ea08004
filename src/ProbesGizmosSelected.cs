using UnityEngine;
using UnityEngine.Rendering;
#if UNITY_EDITOR
using UnityEditor;
#endif

public class ProbesGizmosSelected : MonoBehaviour
{

} //class ProbesGizmosSelected : MonoBehaviour {
