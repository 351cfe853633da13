/*
 * Builds the tooltip text by joining each left-side line with any right-side texts tagged for that
 * line. The text is refreshed every frame while the global mouse-over target is this object, and
 * the shared text is hidden otherwise.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// shows its lines in tooltip_text while the pointer is on its object (MouseOnObject)
public class Tooltip : MonoBehaviour {

    public List<TooltipProperties> leftSideText = new List<TooltipProperties>();
    public List<TooltipRightSideProperties> rightSideText = new List<TooltipRightSideProperties>();
    public Font font;
    public FontStyle fontStyle;
    public Color color = Color.white;
    public Text tooltip_text;

    void Update() {
        MouseOnObject mouse_on = Globals.tooltip_mouse_on_object;
        bool show = mouse_on != null && mouse_on.mouseOnObject && mouse_on.gameObject == gameObject;
        tooltip_text.gameObject.SetActive(show);
        if (show) {
            tooltip_text.text = get_text();
        }
    }

    void OnDisable() {
        tooltip_text.gameObject.SetActive(false);
    }

    string get_text() {
        string res = string.Empty;
        for (int i = 0; i < leftSideText.Count; i++) {
            res += leftSideText[i].text;
            foreach (TooltipRightSideProperties right in rightSideText) {
                if (right.line == i + 1) {
                    res += "  " + right.text;
                }
            }
            res += "\n";
        }
        return res.TrimEnd('\n');
    }
}
