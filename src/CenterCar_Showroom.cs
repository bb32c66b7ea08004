using UnityEngine;

/// <summary>
/// Empty component; any effect comes only from its presence on an object.
/// </summary>
public class CenterCar_Showroom : MonoBehaviour
{
} //class CenterCar_Showroom : MonoBehaviour {
