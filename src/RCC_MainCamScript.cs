using UnityEngine;

/// <summary>
/// Empty component with no fields or methods.
/// </summary>
public class RCC_MainCamScript : MonoBehaviour
{
} //class RCC_MainCamScript : MonoBehaviour {
