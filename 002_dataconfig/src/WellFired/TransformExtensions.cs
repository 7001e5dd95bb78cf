/*
 * Builds a slash-separated path for a transform by climbing its parent chain and putting each
 * ancestor's name in front.
 */
using UnityEngine;

namespace WellFired
{
    public static class TransformExtensions
    {
        /// <summary>
        /// 获取完整的路径名(如/a/b/c/)
        /// </summary>
        /// <param name="transform"></param>
        /// <returns></returns>
        public static string GetFullHierarchyPath(this Transform transform)
        {
            string path = "/" + transform.name;

            // For c under b under a, this gives /a/b/c, with no trailing slash.
            while (transform.parent != null)
            {
                transform = transform.parent;
                path = "/" + transform.name + path;
            }

            return path;
        }
    }
}
