// Stand-in for UnityEngine.Resources. No asset files exist, so:
// - Load of an asset type (Sprite, Shader, Texture2D, Material, ...) gives a blank placeholder of that type, named after the path's last part.
// - Load of a prefab (untyped, or GameObject) gives a prefab GameObject that carries the game's MonoBehaviour named like the prefab:
//   the path's last part, or that part less a trailing "Prefab" / "_Prefab" ("Autres/Fenetre" carries Fenetre,
//   "FContentPrefab/FTelephonePrefab" carries FTelephonePrefab, "Autres/LyokoGuidePrefab" carries LyokoGuide), because every caller
//   instantiates the prefab and reads that component; a name that no class bears gives an empty prefab. A prefab is in no scene
//   and its scripts never run; Instantiate makes the live copy.
// - What the prefab file holds beyond those references comes from the host's scene table (Engine.RegisterPrefab), by path.
// - An asset's values (a ScriptableObject) come from the table too (Engine.RegisterAsset), by path.
// - The same path and type give the same object each time. LoadAll finds what the table holds in that folder.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityStub;

namespace UnityEngine
{
    public static class Resources
    {
        private static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();
        private static Dictionary<string, Type> scripts;

        internal static void Forget() { loaded.Clear(); }

        public static Object Load(string path)
        {
            return Load(path, typeof(Object));
        }

        public static T Load<T>(string path) where T : Object
        {
            return (T)Load(path, typeof(T));
        }

        public static Object Load(string path, Type systemTypeInstance)
        {
            string key = systemTypeInstance.FullName + ":" + path;
            Object asset;
            if (loaded.TryGetValue(key, out asset) && asset != null)
            {
                return asset;
            }
            string name = path.Substring(path.LastIndexOf('/') + 1);
            if (systemTypeInstance == typeof(Object) || systemTypeInstance == typeof(GameObject))
            {
                asset = Prefab(path, name);
            }
            else if (systemTypeInstance.IsAbstract || typeof(Component).IsAssignableFrom(systemTypeInstance))
            {
                return null;
            }
            else
            {
                asset = (Object)Activator.CreateInstance(systemTypeInstance, true);
                asset.name = name;
                Engine.AssetContent(path, asset);
            }
            loaded[key] = asset;
            return asset;
        }

        public static T[] LoadAll<T>(string path) where T : Object
        {
            return LoadAll(path, typeof(T)).Cast<T>().ToArray();
        }

        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            return Engine.AssetsIn(path).Select(p => Load(p, systemTypeInstance)).Where(a => a != null && systemTypeInstance.IsInstanceOfType(a)).ToArray();
        }

        private static GameObject Prefab(string path, string name)
        {
            GameObject prefab = new GameObject(name);
            Engine.RemoveRoot(prefab);
            prefab.active = false;
            Engine.AddComponent(prefab, typeof(RectTransform));
            Type script = Script(name);
            if (script != null)
            {
                Engine.Fill(Engine.AddComponent(prefab, script), prefab.transform, new List<Component>(), 0);
            }
            // What the prefab file holds beyond its script's references, from the host's scene table.
            Engine.PrefabContent(path, prefab);
            prefab.active = true;
            return prefab;
        }

        /// <summary>The game's MonoBehaviour named like the prefab, one in the global namespace first.</summary>
        private static Type Script(string prefabName)
        {
            if (scripts == null)
            {
                scripts = new Dictionary<string, Type>();
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    if (assembly == typeof(Engine).Assembly)
                    {
                        continue;
                    }
                    Type[] types;
                    try
                    {
                        types = assembly.GetTypes();
                    }
                    catch (ReflectionTypeLoadException e)
                    {
                        types = e.Types.Where(t => t != null).ToArray();
                    }
                    foreach (Type type in types.Where(t => typeof(MonoBehaviour).IsAssignableFrom(t) && !t.IsAbstract && !t.IsGenericTypeDefinition))
                    {
                        Type known;
                        if (!scripts.TryGetValue(type.Name, out known) || (known.Namespace != null && type.Namespace == null))
                        {
                            scripts[type.Name] = type;
                        }
                    }
                }
            }
            foreach (string candidate in new[] { prefabName, TrimEnd(prefabName, "Prefab"), TrimEnd(TrimEnd(prefabName, "Prefab"), "_") })
            {
                Type found;
                if (candidate.Length > 0 && scripts.TryGetValue(candidate, out found))
                {
                    return found;
                }
            }
            return null;
        }

        private static string TrimEnd(string text, string suffix)
        {
            return text.EndsWith(suffix, StringComparison.Ordinal) ? text.Substring(0, text.Length - suffix.Length) : text;
        }
    }
}
