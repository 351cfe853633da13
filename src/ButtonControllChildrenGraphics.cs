using UnityEngine;
using UnityEngine.UI;

// a button whose child graphics dim with it while it is not interactable
public class ButtonControllChildrenGraphics : Button {

    void Update() {
        foreach (Graphic graphic in GetComponentsInChildren<Graphic>()) {
            Color c = graphic.color;
            c.a = interactable ? 1.0f : 0.5f;
            graphic.color = c;
        }
    }
}
