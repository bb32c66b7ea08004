using UnityEngine;
#if UNITY_EDITOR
using UnityEditor;
#endif

public class Combined_LPGs_Group : MonoBehaviour
{
    
} //class Combined_LPGs_Group : MonoBehaviour {
