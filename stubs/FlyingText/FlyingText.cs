// Stand-in for FlyingText (the FlyingText3D asset): makes 3D text objects. GetObject makes a scene object named
// after the text that carries it; the stand-in's art is blank, so it has no letter meshes.
using UnityEngine;

public class FlyingText : MonoBehaviour {
    public string text;

    public static GameObject GetObject(string text) {
        FlyingText flying_text = Engine.Place<FlyingText>(text);
        flying_text.text = text;
        return flying_text.gameObject;
    }
}
