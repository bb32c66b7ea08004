/*
 * Component with no members, listed in the Add Component menu under Temp Replacement Script.
 */
using UnityEngine;
using UnityEngine.Rendering;

[AddComponentMenu("Temp Replacement Script/Temp Replacement Script")]
public class TempReplacementScript : MonoBehaviour
{
}
