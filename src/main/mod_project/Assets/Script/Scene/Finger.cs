using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

// a pointer on the screen (the mouse is finger 0)
public class Finger {

    // a handler returns true when it has taken the touch, and the later handlers are not called
    public event Func<object, bool> Evt_Down;
    public Vector2 nowPosition;

    internal void Down() {
        if (Evt_Down == null) {
            return;
        }
        foreach (Func<object, bool> handler in Evt_Down.GetInvocationList()) {
            if (handler(this)) {
                return;
            }
        }
    }

    // whether the UI object at position lies on one of the scene's canvases (LevelController.AddCanvas)
    public bool IsPositionOnCanvas(Vector3 position) {
        PointerEventData event_data = new PointerEventData(EventSystem.current);
        event_data.position = position;
        List<RaycastResult> results = new List<RaycastResult>();
        EventSystem.current.RaycastAll(event_data, results);
        foreach (RaycastResult result in results) {
            for (Transform t = result.gameObject.transform; t != null; t = t.parent) {
                foreach (CanvasData canvas_data in Globals.canvases_cache) {
                    if (canvas_data.canvas.transform == t) {
                        return true;
                    }
                }
            }
        }
        return false;
    }
}
