// Stand-in for UnityEngine.GameObject (Unity engine): keeps its name, tag, layer, active
// state and components; components added to an active object get Awake/OnEnable at once.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal static readonly List<GameObject> s_All = new List<GameObject>();
        internal readonly List<Component> m_Components = new List<Component>();
        internal bool m_ActiveSelf = true;
        internal bool m_DontDestroy;
        internal bool m_IsAsset;
        Transform m_Transform;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, false) { }
        public GameObject(string name, params Type[] components) : this(name, false)
        {
            foreach (Type t in components) AddComponent(t);
        }
        internal GameObject(string name, bool asAsset)
        {
            this.name = name;
            m_IsAsset = asAsset;
            m_Transform = new Transform();
            m_Transform.m_GameObject = this;
            m_Components.Add(m_Transform);
            s_All.Add(this);
        }

        public Transform transform { get { return m_Transform; } }
        public GameObject gameObject { get { return this; } }
        string m_Tag = "Untagged";
        /// <summary>The tag, one the project's tag manager defines (else the engine's error).</summary>
        public string tag
        {
            get { return m_Tag; }
            set { if (!StandIn.TagManager.IsTag(value)) throw new UnityException("Tag: " + value + " is not defined."); m_Tag = value; }
        }
        public int layer { get; set; }
        public bool isStatic { get; set; }
        public bool activeSelf { get { return m_ActiveSelf; } }
        // A prefab asset (and what hangs under it) is never active in a scene: its scripts do not run.
        public bool activeInHierarchy
        {
            get { return m_ActiveSelf && !m_Destroyed && !m_IsAsset && (m_Transform.parent == null || m_Transform.parent.gameObject.activeInHierarchy); }
        }
        public bool active { get { return activeInHierarchy; } set { SetActive(value); } }
        /// <summary>
        /// Always gives the active scene; Unity gives the scene the object itself belongs to, which
        /// for a prefab asset is not a valid scene.
        /// </summary>
        public SceneManagement.Scene scene { get { return SceneManagement.SceneManager.GetActiveScene(); } }

        public void SetActive(bool value)
        {
            if (m_ActiveSelf == value) return;
            var before = Behaviours(true).Where(b => b.isActiveAndEnabled).ToList();
            m_ActiveSelf = value;
            var after = Behaviours(true).Where(b => b.isActiveAndEnabled).ToList();
            foreach (Behaviour b in before.Except(after)) b.OnBecameInactive();
            foreach (GameObject go in SelfAndDescendants())
                if (go.activeInHierarchy)
                    foreach (MonoBehaviour mb in go.m_Components.OfType<MonoBehaviour>().ToArray())
                        mb.EnsureAwake();
            foreach (Behaviour b in after.Except(before)) b.OnBecameActive();
        }

        internal IEnumerable<GameObject> SelfAndDescendants()
        {
            yield return this;
            foreach (Transform child in m_Transform.m_Children.ToArray())
                foreach (GameObject go in child.gameObject.SelfAndDescendants())
                    yield return go;
        }
        IEnumerable<Behaviour> Behaviours(bool deep)
        {
            return (deep ? SelfAndDescendants() : new[] { this }).SelectMany(g => g.m_Components.OfType<Behaviour>()).ToList();
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type componentType)
        {
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.m_GameObject = this;
            m_Components.Add(c);
            if (c is MonoBehaviour mb)
            {
                StandIn.EngineLoop.Register(mb);
                if (activeInHierarchy)
                {
                    mb.EnsureAwake();
                    if (mb.enabled && !mb.m_Destroyed) mb.OnBecameActive();
                }
            }
            return c;
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type) { return m_Components.FirstOrDefault(c => type.IsInstanceOfType(c) && !c.m_Destroyed); }
        public Component GetComponent(string type) { return m_Components.FirstOrDefault(c => c.GetType().Name == type && !c.m_Destroyed); }
        public bool TryGetComponent<T>(out T component) { component = GetComponent<T>(); return component != null; }
        public T[] GetComponents<T>() { return GetComponents(typeof(T)).Cast<T>().ToArray(); }
        public void GetComponents<T>(List<T> results) { results.Clear(); results.AddRange(GetComponents<T>()); }
        public Component[] GetComponents(Type type) { return m_Components.Where(c => type.IsInstanceOfType(c) && !c.m_Destroyed).ToArray(); }
        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive) { return (T)(object)GetComponentInChildren(typeof(T), includeInactive); }
        public Component GetComponentInChildren(Type type) { return GetComponentInChildren(type, false); }
        public Component GetComponentInChildren(Type type, bool includeInactive) { return GetComponentsInChildren(type, includeInactive).FirstOrDefault(); }
        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return GetComponentsInChildren(typeof(T), includeInactive).Cast<T>().ToArray(); }
        public void GetComponentsInChildren<T>(List<T> results) { GetComponentsInChildren(false, results); }
        public void GetComponentsInChildren<T>(bool includeInactive, List<T> results) { results.Clear(); results.AddRange(GetComponentsInChildren<T>(includeInactive)); }
        public Component[] GetComponentsInChildren(Type type) { return GetComponentsInChildren(type, false); }
        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            var list = new List<Component>();
            Collect(this, type, includeInactive, list);
            return list.ToArray();
        }
        static void Collect(GameObject go, Type type, bool includeInactive, List<Component> list)
        {
            if (!includeInactive && !go.activeInHierarchy) return;
            list.AddRange(go.GetComponents(type));
            foreach (Transform child in go.m_Transform.m_Children) Collect(child.gameObject, type, includeInactive, list);
        }
        public T GetComponentInParent<T>() { return (T)(object)GetComponentInParent(typeof(T)); }
        /// <summary>
        /// The includeInactive flag is dropped, so true and false search alike.
        /// </summary>
        public T GetComponentInParent<T>(bool includeInactive) { return GetComponentInParent<T>(); }
        /// <summary>
        /// Every object up to the root is searched whether active or not; Unity, unless told to
        /// include inactive objects, returns components only from active ones.
        /// </summary>
        public Component GetComponentInParent(Type type)
        {
            for (Transform t = m_Transform; t != null; t = t.parent)
            {
                Component c = t.gameObject.GetComponent(type);
                if (c != null) return c;
            }
            return null;
        }
        public T[] GetComponentsInParent<T>() { return GetComponentsInParent<T>(false); }
        /// <summary>
        /// includeInactive is not read: inactive parents are searched too, where Unity with false
        /// skips them.
        /// </summary>
        public T[] GetComponentsInParent<T>(bool includeInactive)
        {
            var list = new List<T>();
            for (Transform t = m_Transform; t != null; t = t.parent) list.AddRange(t.gameObject.GetComponents<T>());
            return list.ToArray();
        }

        public bool CompareTag(string tag) { return this.tag == tag; }

        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool received = false;
            foreach (MonoBehaviour mb in m_Components.OfType<MonoBehaviour>().ToArray())
                received |= StandIn.EngineLoop.Invoke(mb, methodName, value);
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }
        /// <summary>
        /// options is not passed on: each object gets DontRequireReceiver, so nothing is logged
        /// when no method receives the message, unlike Unity with RequireReceiver.
        /// </summary>
        public void SendMessageUpwards(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver)
        {
            for (Transform t = m_Transform; t != null; t = t.parent) t.gameObject.SendMessage(methodName, value, SendMessageOptions.DontRequireReceiver);
        }
        public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, object parameter) { BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, SendMessageOptions options) { BroadcastMessage(methodName, null, options); }
        /// <summary>
        /// options is ignored in the same way; Unity under RequireReceiver logs an error when no
        /// object receives the message.
        /// </summary>
        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            foreach (GameObject go in SelfAndDescendants().ToArray())
                if (go.activeInHierarchy) go.SendMessage(methodName, parameter, SendMessageOptions.DontRequireReceiver);
        }

        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            string[] path = name.TrimStart('/').Split('/');
            foreach (GameObject go in s_All.ToArray())
            {
                if (go.m_Destroyed || go.m_IsAsset || !go.activeInHierarchy || go.name != path[path.Length - 1]) continue;
                Transform t = go.transform;
                bool match = true;
                for (int i = path.Length - 2; i >= 0 && match; i--)
                {
                    t = t.parent;
                    match = t != null && t.name == path[i];
                }
                if (match && (!name.StartsWith("/") || t.parent == null)) return go;
            }
            return null;
        }
        public static GameObject FindWithTag(string tag) { return FindGameObjectWithTag(tag); }
        public static GameObject FindGameObjectWithTag(string tag) { return FindGameObjectsWithTag(tag).FirstOrDefault(); }
        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            if (!StandIn.TagManager.IsTag(tag)) throw new UnityException("Tag: " + tag + " is not defined.");
            return s_All.Where(g => !g.m_Destroyed && !g.m_IsAsset && g.activeInHierarchy && g.tag == tag).ToArray();
        }
        /// <summary>
        /// Gives a bare object named after the type; Unity also adds a mesh filter, a mesh renderer
        /// and a collider for the shape.
        /// </summary>
        public static GameObject CreatePrimitive(PrimitiveType type) { return new GameObject(type.ToString()); }

        internal GameObject CloneHierarchy(Transform parent, bool worldPositionStays)
        {
            var copy = new GameObject(name + "(Clone)", false) { m_Tag = m_Tag, layer = layer, m_ActiveSelf = m_ActiveSelf };
            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            copy.CopyFrom(this, map);
            RemapReferences(map);
            if (worldPositionStays) { copy.transform.position = m_Transform.position; copy.transform.rotation = m_Transform.rotation; }
            else { copy.transform.localPosition = m_Transform.localPosition; copy.transform.localRotation = m_Transform.localRotation; }
            copy.transform.localScale = m_Transform.localScale;
            copy.transform.SetParent(parent, worldPositionStays);
            copy.WakeAfterClone();
            return copy;
        }
        void CopyFrom(GameObject source, Dictionary<Object, Object> map)
        {
            map[source] = this;
            map[source.m_Transform] = m_Transform;
            foreach (Component c in source.m_Components)
            {
                if (c is Transform) continue;
                Component cc = (Component)c.CloneForInstantiate();
                map[c] = cc;
                cc.m_GameObject = this;
                m_Components.Add(cc);
                if (cc is MonoBehaviour mb) StandIn.EngineLoop.Register(mb);
            }
            foreach (Transform child in source.m_Transform.m_Children)
            {
                var cg = new GameObject(child.name, false) { m_Tag = child.gameObject.m_Tag, layer = child.gameObject.layer, m_ActiveSelf = child.gameObject.m_ActiveSelf };
                cg.transform.SetParent(m_Transform, false);
                cg.transform.localPosition = child.localPosition;
                cg.transform.localRotation = child.localRotation;
                cg.transform.localScale = child.localScale;
                cg.CopyFrom(child.gameObject, map);
            }
        }
        // As Unity does: a copied component's fields (and the lists, arrays and serializable
        // objects it holds) that pointed into the original hierarchy point at the matching objects
        // of the copy. The copy owns those values already (SerializedCopy), so they change in place.
        static void RemapReferences(Dictionary<Object, Object> map)
        {
            var seen = new HashSet<object>(ReferenceEqualityComparer.Instance);
            foreach (Component c in map.Values.OfType<Component>().Where(c => !(c is Transform)).ToArray())
                Remap(c, typeof(Component), map, seen);
        }
        static void Remap(object o, Type stopAt, Dictionary<Object, Object> map, HashSet<object> seen)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            if (!seen.Add(o)) return;
            for (Type t = o.GetType(); t != null && t != stopAt; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(flags))
                {
                    object v = f.GetValue(o);
                    object n = RemapValue(v, map, seen);
                    if (!ReferenceEquals(n, v)) f.SetValue(o, n);
                }
        }
        static object RemapValue(object v, Dictionary<Object, Object> map, HashSet<object> seen)
        {
            if (v is Object o) return map.TryGetValue(o, out Object n) ? n : v;
            if (v == null || v is string || v is Delegate || v.GetType().IsValueType) return v;
            Type type = v.GetType();
            if ((v is Array a && !type.GetElementType().IsValueType) || (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)))
            {
                var list = (System.Collections.IList)v;
                if (seen.Add(v))
                    for (int i = 0; i < list.Count; i++)
                    {
                        object e = list[i], m = RemapValue(e, map, seen);
                        if (!ReferenceEquals(e, m)) list[i] = m;
                    }
            }
            else if (type.IsSerializable && type.Namespace?.StartsWith("System") != true && !(v is Type)) Remap(v, typeof(object), map, seen);
            return v;
        }
        void WakeAfterClone()
        {
            foreach (GameObject go in SelfAndDescendants().ToArray())
                if (go.activeInHierarchy)
                    foreach (MonoBehaviour mb in go.m_Components.OfType<MonoBehaviour>().ToArray())
                    {
                        mb.EnsureAwake();
                        if (mb.enabled && !mb.m_Destroyed) mb.OnBecameActive();
                    }
        }

        internal override void DestroyNow()
        {
            if (m_Destroyed) return;
            foreach (Transform child in m_Transform.m_Children.ToArray()) child.gameObject.DestroyNow();
            m_Transform.SetParent(null);
            foreach (Component c in m_Components.ToArray()) c.DestroyNow();
            base.DestroyNow();
            s_All.Remove(this);
        }
    }
}
