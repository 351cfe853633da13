// Stand-in for UnityEngine.UI.Image: a UI element that shows a sprite, possibly partly filled.

namespace UnityEngine.UI {
    public class Image : Graphic {
        public Sprite sprite;
        public Type type;
        public FillMethod fillMethod;
        public int fillOrigin;
        float fill_amount = 1f;
        Sprite override_sprite;

        // The sprite shown: the override when there is one, else the sprite.
        public Sprite overrideSprite {
            get { return override_sprite != null ? override_sprite : sprite; }
            set { override_sprite = value; }
        }

        public float fillAmount {
            get { return fill_amount; }
            set { fill_amount = Mathf.Clamp01(value); }
        }

        public enum Type {
            Simple = 0,
            Filled = 3
        }

        public enum FillMethod {
            Horizontal = 0
        }

        public enum OriginHorizontal {
            Left = 0
        }
    }
}
