// A plain stand-in for the Unity engine's scene loading, not the engine.
namespace UnityEngine.SceneManagement;

public record struct Scene(string name);

public static class SceneManager
{
    private static Scene _active;

    public static Scene GetActiveScene()
    {
        return _active;
    }

    // Unloads the active scene, destroying every live object; the start sets the new one up.
    public static void LoadScene(string sceneName)
    {
        GameObject.live.ForEach(Object.Destroy);
        GameObject.live.Clear();
        _active = new Scene(sceneName);
    }

    public static void LoadSceneAsync(string sceneName)
    {
        LoadScene(sceneName);
    }
}
