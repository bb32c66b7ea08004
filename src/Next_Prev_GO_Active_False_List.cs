/*
 * Stores inspector-assigned lists of changeable wheel objects, left and right brakes, and other
 * GameObjects. ChangableWheelsList accepts any Unity Object, not only GameObjects.
 */
using System.Collections.Generic;
using UnityEngine;

public class Next_Prev_GO_Active_False_List : MonoBehaviour
{
    [Space(10)]
    public List<Object> ChangableWheelsList;

    [Space(20)]
    public List<GameObject> brakesLeftList;

    [Space(10)]
    public List<GameObject> brakesRightList;

    public List<GameObject> gameObjectsList = new List<GameObject>();

} //class Next_Prev_GO_Active_False_List : MonoBehaviour {
