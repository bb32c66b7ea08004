using UnityEngine;
using UnityEngine.Rendering;

/// <summary>
/// Empty component; it carries no data or behaviour of its own.
/// </summary>
public class FoliageTreeSingle : MonoBehaviour
{
} //class FoliageTreeSingle : MonoBehaviour {
