/*
 * Holds one inspector-assigned GameObject list and appears in the Add Component menu under the
 * Next-Prev GameObject group.
 */
using System.Collections.Generic;
using UnityEngine;

[AddComponentMenu(" Next-Prev GameObject/Next_Prev_GO_Active_True_List")]
public class Next_Prev_GO_Active_True_List : MonoBehaviour
{
    public List<GameObject> gameObjectsList;
} //class Next_Prev_GO_Active_True_List : MonoBehaviour {
