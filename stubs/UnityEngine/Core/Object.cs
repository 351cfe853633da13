// Stand-in for UnityEngine.Object: the base of every engine object and asset (name, Destroy,
// Instantiate, FindObjectOfType, DontDestroyOnLoad); a destroyed object compares equal to null.
namespace UnityEngine {
    public class Object {
        string _name = "";
        internal bool destroyed;

        /// <summary>
        /// Still readable once destroyed here; Unity throws on a destroyed object.
        /// </summary>
        public string name {
            get { Component c = this as Component; return ReferenceEquals(c, null) ? _name : c.gameObject._name; }
            set { Component c = this as Component; if (ReferenceEquals(c, null)) _name = value; else c.gameObject._name = value; }
        }

        // Destroy happens at the end of the frame (or after t seconds of game time), as in Unity.
        public static void Destroy(Object obj, float t = 0f) {
            Engine.destroy_later(obj, t);
        }

        public static void DestroyObject(Object obj, float t = 0f) {
            Destroy(obj, t);
        }

        public static T Instantiate<T>(T original) where T : Object {
            return (T)Engine.copy(original);
        }

        public static T FindObjectOfType<T>() where T : Object {
            foreach (GameObject root in Engine.roots.ToArray()) {
                if (root.activeInHierarchy) {
                    T found = root.GetComponentInChildren<T>();
                    if (found != null) return found;
                }
            }
            return null;
        }

        public static void DontDestroyOnLoad(Object target) {
            GameObject go = target as GameObject;
            if (ReferenceEquals(go, null)) go = ((Component)target).gameObject;
            go.transform.root.gameObject.kept = true;
        }

        public static bool operator ==(Object a, Object b) {
            bool a_null = a is null || a.destroyed;
            bool b_null = b is null || b.destroyed;
            if (a_null || b_null) return a_null && b_null;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) {
            return !(a == b);
        }

        public static implicit operator bool(Object o) {
            return !(o is null) && !o.destroyed;
        }

        /// <summary>
        /// A non-Object argument counts as null here, so a destroyed object equals it; Unity
        /// returns false for any non-null non-Object argument.
        /// </summary>
        public override bool Equals(object other) {
            return this == other as Object;
        }

        public override int GetHashCode() {
            return base.GetHashCode();
        }

        public override string ToString() {
            return name + " (" + GetType().FullName + ")";
        }
    }
}
