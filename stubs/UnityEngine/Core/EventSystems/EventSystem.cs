// Stand-in for UnityEngine.EventSystems.EventSystem: the scene's UI input; the current one is the last enabled.
// Its raycast answers with the object the pointer is on (Input.pointer); the button last pressed is the selected object.
using System.Collections.Generic;

namespace UnityEngine.EventSystems {
    public class EventSystem : MonoBehaviour {
        public static EventSystem current { get; private set; }
        public GameObject currentSelectedGameObject { get; private set; }

        public void SetSelectedGameObject(GameObject selected) {
            currentSelectedGameObject = selected;
        }

        void OnEnable() {
            current = this;
        }

        void OnDisable() {
            if (current == this) current = null;
        }

        public void RaycastAll(PointerEventData event_data, List<RaycastResult> results) {
            results.Clear();
            if (Input.pointer != null && Input.pointer.activeInHierarchy) results.Add(new RaycastResult { gameObject = Input.pointer });
        }
    }
}
