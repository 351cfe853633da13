using UnityEngine;
using UnityEngine.UI;

// scrolls the texture of a RawImage sideways, speed in uv units a second, until it is removed
public class RawImageUVRect : Cocos2dAction {
    private RawImage _image;
    private float _speed;
    private float _start_x;
    private float _start_time;

    public RawImageUVRect(RawImage image, float speed) {
        _image = image;
        _speed = speed;
    }

    public override void Init() {
        _start_x = _image.uvRect.x;
        _start_time = get_time();
        initialized = true;
    }

    public override void Update() {
        Rect rect = _image.uvRect;
        rect.x = _start_x + _speed * (get_time() - _start_time);
        _image.uvRect = rect;
    }
}
