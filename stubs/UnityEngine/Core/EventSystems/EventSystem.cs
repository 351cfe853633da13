// Stand-in for UnityEngine.EventSystems.EventSystem: the scene's UI input; the current one is the last enabled.
// Its raycast answers with the object the pointer is on (Input.pointer); the button last pressed is the selected
// object. Each frame its input module tells the pointer handlers of the objects that the pointer leaves and comes
// onto, and the EventTrigger of a pressed object.
using System;
using System.Collections.Generic;

namespace UnityEngine.EventSystems {
    public class EventSystem : MonoBehaviour {
        public static EventSystem current { get; private set; }
        public GameObject currentSelectedGameObject { get; private set; }

        public void SetSelectedGameObject(GameObject selected) {
            currentSelectedGameObject = selected;
        }

        List<GameObject> hovered = new List<GameObject>();   // the object the pointer is on and its parents, entered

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

        // The input module: pointer exit to the objects the pointer left, pointer enter to those it came onto (each
        // object and its parents, the object first), then a mouse press: pointer down and click to its EventTrigger.
        void Update() {
            GameObject over = Input.pointer != null && Input.pointer.activeInHierarchy ? Input.pointer : null;
            PointerEventData data = new PointerEventData(this);
            data.position = Input.mousePosition;
            data.pointerEnter = over;
            List<GameObject> left = hovered;
            hovered = new List<GameObject>();
            for (Transform t = over != null ? over.transform : null; t != null; t = t.parent) hovered.Add(t.gameObject);
            foreach (GameObject go in left) {
                if (!hovered.Contains(go)) execute<IPointerExitHandler>(go, h => h.OnPointerExit(data));
            }
            foreach (GameObject go in hovered) {
                if (!left.Contains(go)) execute<IPointerEnterHandler>(go, h => h.OnPointerEnter(data));
            }
            if (over != null && Input.GetMouseButtonDown(0)) {
                EventTrigger trigger = over.GetComponentInParent<EventTrigger>();
                if (trigger != null && trigger.on) {
                    trigger.OnPointerDown(data);
                    trigger.OnPointerClick(data);
                }
            }
        }

        // the handlers of go that are active and enabled
        static void execute<T>(GameObject go, Action<T> call) {
            if (go == null) return;
            foreach (Component c in go.components.ToArray()) {
                if (c is T handler && c is Behaviour b && b.on) call(handler);
            }
        }
    }
}
