using TMPro;
using UnityEngine;
using UnityEngine.UI;
#if UNITY_EDITOR
using UnityEditor;
#endif

public static class RuntimeExtensions
{
    public static void RemoveComponent<T>(this GameObject go) where T : Component
    {
        if (go.TryGetComponent(out T componentToDestroy)) { Object.DestroyImmediate(componentToDestroy); }
    }

    public static void SetGameObjectAndCanvasGroupState(this GameObject gameObject, bool setActive, float alpha, bool interactable, bool blocksRaycasts)
    {
        gameObject.SetActive(setActive);

        if (gameObject.TryGetComponent(out CanvasGroup cG))
        {
            cG.alpha = alpha;
            cG.interactable = interactable;
            cG.blocksRaycasts = blocksRaycasts;
        }
    }

    // Child recursive
    public static Transform RuntimeRecursiveFindChildContains(this Transform parentTransform, string childName)
    {
        Transform found = null;

        for (int i = 0; i < parentTransform.childCount; i++)
        {
            found = parentTransform.GetChild(i);

            if (found.name.Contains(childName)) { break; }

            found = RuntimeRecursiveFindChildContains(found, childName);

            if (found != null) { break; }
        }

        return found;

    } // public static Transform RuntimeRecursiveFindChildContains(this Transform parentTransform, string childName) {

    public static float RuntimeMathRoundFloat(this float floatToBeRounded, int digits = 2)
    {
        return (float)System.Math.Round(floatToBeRounded, digits);
    }
} // public static class RuntimeExtensions {
