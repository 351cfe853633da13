// Stand-in for UnityEngine.Component: a part of a GameObject, with shortcuts to its GameObject's lookups.
namespace UnityEngine {
    public class Component : Object {
        internal GameObject game_object;

        public GameObject gameObject {
            get { return game_object; }
        }

        public Transform transform {
            get { return game_object.transform; }
        }

        /// <summary>
        /// Read-only in this stub, unlike Unity, where setting a component's tag also sets its
        /// GameObject's tag.
        /// </summary>
        public string tag {
            get { return game_object.tag; }
        }

        public bool CompareTag(string tag) {
            return game_object.CompareTag(tag);
        }

        public T GetComponent<T>() {
            return game_object.GetComponent<T>();
        }

        public T GetComponentInParent<T>() {
            return game_object.GetComponentInParent<T>();
        }

        public T GetComponentInChildren<T>(bool include_inactive = false) {
            return game_object.GetComponentInChildren<T>(include_inactive);
        }

        public T[] GetComponentsInChildren<T>(bool include_inactive = false) {
            return game_object.GetComponentsInChildren<T>(include_inactive);
        }
    }
}
