// Stand-in of Addressables (UnityEngine.AddressableAssets): records the scene that is asked to
// load; engine scenes are not written, so none is loaded.
namespace UnityEngine.AddressableAssets
{
    public static class Addressables
    {
        public static void LoadSceneAsync(object key)
        {
            Host.LoadingScene = key.ToString();
        }
    }
}
