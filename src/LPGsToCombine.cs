/*
 * Holds a serialized list of GameObjects set in the inspector; the component has no behaviour of
 * its own.
 */
using System.Collections.Generic;
using UnityEngine;

public class LPGsToCombine : MonoBehaviour
{
    public List<GameObject> LPGsToSelAndCombine;
}
