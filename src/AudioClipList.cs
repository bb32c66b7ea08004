using UnityEngine;

/// <summary>
/// Holds no members; only marks a GameObject by its component type.
/// </summary>
public class AudioClipList : MonoBehaviour
{
    
} //class AudioClipList : MonoBehaviour {
