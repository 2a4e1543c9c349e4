// Stand-in for UnityEngine.SceneManagement: scenes are the root MonoBehaviour types that the host registers with UnityStub.Engine.
using System;
using UnityStub;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single, Additive }

    public struct Scene
    {
        readonly int id;
        internal Scene(int handle) { id = handle; }
        public string name { get { return Engine.SceneName(id); } }
        public bool isLoaded { get { return Engine.SceneLoaded(id); } }
        public override bool Equals(object o) { return o is Scene s && s.id == id; }
        public override int GetHashCode() { return id; }
    }

    public static class SceneManager
    {
        public static event Action<Scene, LoadSceneMode> sceneLoaded;
        public static event Action<Scene> sceneUnloaded;
        internal static void RaiseLoaded(Scene s, LoadSceneMode m) { sceneLoaded?.Invoke(s, m); }
        internal static void RaiseUnloaded(Scene s) { sceneUnloaded?.Invoke(s); }

        public static Scene GetActiveScene() { return new Scene(Engine.ActiveScene); }
        public static Scene GetSceneByName(string name) { return new Scene(Engine.LoadedSceneHandle(name)); }

        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }
        public static void LoadScene(string sceneName, LoadSceneMode mode) { Engine.RequestLoad(sceneName, mode); }
        public static AsyncOperation LoadSceneAsync(string sceneName) { return LoadSceneAsync(sceneName, LoadSceneMode.Single); }
        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode) { return Engine.RequestLoad(sceneName, mode); }
    }
}
