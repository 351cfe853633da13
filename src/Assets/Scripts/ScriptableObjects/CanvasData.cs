using UnityEngine;

// a canvas of the scene that the pointer can be on
public class CanvasData {

    public Canvas canvas;

    public CanvasData(Canvas canvas) {
        this.canvas = canvas;
    }
}
