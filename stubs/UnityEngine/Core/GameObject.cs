// Stand-in for UnityEngine.GameObject: a node of the scene tree that carries components.
using System;
using System.Collections.Generic;

namespace UnityEngine {
    /// <summary>
    /// Holds a node's components in a list headed by its Transform. activeInHierarchy needs the
    /// node's own flag and every ancestor's, and a root must also live in the scene. SetActive
    /// passes each change to Engine.activity_changed.
    /// </summary>
    public sealed class GameObject : Object {
        internal List<Component> components = new List<Component>();
        internal bool active_self = true;
        internal bool in_scene;   // a root that lives in the scene (templates loaded from Resources don't)
        internal bool kept;       // DontDestroyOnLoad
        string _tag = "Untagged";

        public int layer;

        public GameObject() : this("New Game Object") {
        }

        public GameObject(string name) : this(name, typeof(Transform)) {
            in_scene = true;
            Engine.roots.Add(this);
        }

        internal GameObject(string name, Type transform_type) {
            this.name = name;
            add(transform_type);
        }

        public Transform transform {
            get { return (Transform)components[0]; }
        }

        public GameObject gameObject {
            get { return this; }
        }

        public string tag {
            get { return _tag; }
            // Any string is taken as the tag in this stub, unlike Unity, which throws for a tag
            // that is not defined.
            set { _tag = value; }
        }

        public bool activeSelf {
            get { return active_self; }
        }

        public bool activeInHierarchy {
            get {
                Transform parent = transform.parent;
                return active_self && (ReferenceEquals(parent, null) ? in_scene : parent.gameObject.activeInHierarchy);
            }
        }

        public void SetActive(bool value) {
            if (value == active_self) return;
            bool was = activeInHierarchy;
            active_self = value;
            Engine.activity_changed(this, was);
        }

        public bool CompareTag(string tag) {
            return _tag == tag;
        }

        // Adds a component without waking it (the engine fills and wakes it).
        internal Component add(Type type) {
            Component c = (Component)Activator.CreateInstance(type, true);
            c.game_object = this;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() {
            foreach (Component c in components) {
                if (c is T t) return t;
            }
            return default(T);
        }

        public T GetComponentInParent<T>() {
            for (Transform t = transform; !ReferenceEquals(t, null); t = t.parent) {
                if (t.gameObject.activeInHierarchy) {
                    T found = t.gameObject.GetComponent<T>();
                    if (found != null) return found;
                }
            }
            return default(T);
        }

        public T GetComponentInChildren<T>(bool include_inactive = false) {
            T[] all = GetComponentsInChildren<T>(include_inactive);
            return all.Length > 0 ? all[0] : default(T);
        }

        public T[] GetComponentsInChildren<T>(bool include_inactive = false) {
            List<T> found = new List<T>();
            collect(typeof(T), include_inactive, found);
            return found.ToArray();
        }

        public Component[] GetComponentsInChildren(Type type, bool include_inactive = false) {
            List<Component> found = new List<Component>();
            collect(type, include_inactive, found);
            return found.ToArray();
        }

        // the object's own components are found even while it is inactive, its inactive children's only on request
        void collect<T>(Type type, bool include_inactive, List<T> found) {
            foreach (Component c in components) {
                if (type.IsInstanceOfType(c)) found.Add((T)(object)c);
            }
            foreach (Transform child in transform.children) {
                if (include_inactive || child.gameObject.activeInHierarchy) child.gameObject.collect(type, include_inactive, found);
            }
        }
    }
}
