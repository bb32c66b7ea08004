/*
 * Scene component with no members. ExecuteInEditMode lets any Unity messages it defines also run
 * outside play mode.
 */
using TMPro;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.Rendering;
using UnityEngine.SceneManagement;

[ExecuteInEditMode]
public class GenericSceneEvents : MonoBehaviour
{
} //class GenericSceneEvents : MonoBehaviour {
