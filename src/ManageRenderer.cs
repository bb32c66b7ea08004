/*
 * On Awake, disables the first Renderer on its GameObject and does nothing if the object has none.
 */
using UnityEngine;

public class ManageRenderer : MonoBehaviour
{
    private void Awake() 
    {
        DisableMeshRenderer();
    }

    private void DisableMeshRenderer()
    {
        if (!TryGetComponent(out Renderer meshRenderer)) { return; }

        meshRenderer.enabled = false;
    }
}
