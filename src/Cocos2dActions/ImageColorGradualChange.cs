/*
 * Changes an image's colour to another, each channel in a straight line, over a duration counted
 * from Init. It can run on real time, and it completes exactly on the end colour.
 */
using UnityEngine;
using UnityEngine.UI;

public class ImageColorGradualChange : Cocos2dAction {
    private Image _image;
    private float _duration;
    private Color _from;
    private Color _to;
    private float _start_time;

    public ImageColorGradualChange(Image image, float duration, Color from, Color to, bool ignore_time_scale = false) {
        _image = image;
        _duration = duration;
        _from = from;
        _to = to;
        _ignore_time_scale = ignore_time_scale;
    }

    public override void Init() {
        _start_time = get_time();
        initialized = true;
    }

    public override void Update() {
        float t = get_progress(_start_time, _duration);
        _image.color = lerp_color(_from, _to, t);
        if (t >= 1f) {
            EndAction();
        }
    }
}
