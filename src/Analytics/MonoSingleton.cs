/*
 * Gives each MonoBehaviour type T one shared instance through Instance, found in the scene or else
 * created on a new object kept across scene loads; the static fields are separate for each T.
 */
using UnityEngine;

namespace Analytics
{
    public class MonoBehaviourSingleton<T> : MonoBehaviour where T : MonoBehaviour
    {
        private static T s_Instance;
        private static bool s_IsDestroyed = false;

        public static T Instance
        {
            get
            {
                // Once any instance has run OnDestroy, Instance returns null for the rest of the
                // run rather than creating a new object.
                if (s_IsDestroyed)
                {
                    return null;
                }

                if (s_Instance == null)
                {
                    s_Instance = FindObjectOfType(typeof(T)) as T;

                    if (s_Instance == null)
                    {
                        var go = new GameObject(typeof(T).Name);

                        DontDestroyOnLoad(go);

                        s_Instance = go.AddComponent(typeof(T)) as T;
                    }
                }

                return s_Instance;
            }
        }

        protected virtual void OnDestroy()
        {
            if (s_Instance)
            {
                Destroy(s_Instance);
            }

            s_Instance = null;
            s_IsDestroyed = true;
        }
    }
}
