/*
 * Makes short-lived tip texts. Each call clones a hidden template Text, puts it at the origin of a
 * parent, shows it after a delay and destroys it two seconds later. Every overload goes through
 * the three-argument Msg, and the colour overload then recolours what it returns.
 */
using UnityEngine;
using UnityEngine.UI;

// shows short tip messages that go away by themselves
public class TipDisplayManager : Actor {

    public Text tip_prefab;

    private const float show_time = 2.0f;

    public override void Awake() {
        base.Awake();
        Globals.tipDisplay = this;
        // Clones copy this inactive state, so a tip stays hidden until the delayed callback turns
        // it on.
        tip_prefab.gameObject.SetActive(false);
    }

    public GameObject Msg(string text) {
        return Msg(text, 0f, null);
    }

    public GameObject Msg(string text, float delay) {
        return Msg(text, delay, null);
    }

    // the tip shows after delay seconds, in parent (or in the tip layer) and stays show_time seconds
    public GameObject Msg(string text, float delay, Transform parent) {
        Text tip = Instantiate(tip_prefab);
        tip.transform.SetParent(parent != null ? parent : transform);
        tip.transform.localScale = Vector3.one;
        tip.transform.localRotation = Quaternion.identity;
        tip.transform.localPosition = Vector3.zero;
        tip.text = MultiLanguageTable.GetText(text);
        SleepThenCallFunction(delay, () => {
            // A destroyed tip compares equal to null, for example when its parent went first.
            if (tip != null) {
                tip.gameObject.SetActive(true);
            }
        }, true);
        // Timed from the call: with delay 1.5 the tip shows at 1.5 s and is gone at 3.5 s.
        Destroy(tip.gameObject, delay + show_time);
        return tip.gameObject;
    }

    public GameObject Msg(string text, Color color, Color outline_color, float delay, Transform parent) {
        GameObject tip = Msg(text, delay, parent);
        tip.GetComponent<Text>().color = color;
        Shadow outline = tip.GetComponent<Shadow>();
        // Outline derives from Shadow, so either effect gets the colour; a tip without one keeps
        // only the text colour.
        if (outline != null) {
            outline.effectColor = outline_color;
        }
        return tip;
    }
}
