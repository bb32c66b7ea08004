using System.Collections.Generic;
using UnityEngine;
#if UNITY_EDITOR
using UnityEditor;
#endif

public class BuildingsToCopyFrom_List : MonoBehaviour
{
    public List<GameObject> buildingsToCopyFrom;

} //class BuildingsToCopyFrom_List : MonoBehaviour {
