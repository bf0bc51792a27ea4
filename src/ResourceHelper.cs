/*
 * Instantiates the prefab loaded from a Resources path under the given parent and returns the new
 * object's transform.
 */
using UnityEngine;

namespace DrawIn
{
    public static class ResourceHelper
    {
        public static Transform LoadUI(string path, Transform parent)
        {
            GameObject ui = Object.Instantiate(Resources.Load<GameObject>(path), parent);
            return ui.transform;
        }
    }
}
