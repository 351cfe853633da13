// Stand-in for UnityEngine.UI.ContentSizeFitter: sizes its UI element to its content. The content is the Text
// on the element (each character taken as fontSize wide and each line as fontSize high), or else its active
// children stacked from the top (as wide as the widest, as high as all together).
using System.Collections.Generic;

namespace UnityEngine.UI {
    public class ContentSizeFitter : MonoBehaviour {
        static List<ContentSizeFitter> enabled_fitters = new List<ContentSizeFitter>();

        void OnEnable() {
            enabled_fitters.Add(this);
        }

        void OnDisable() {
            enabled_fitters.Remove(this);
        }

        internal static void update_all() {
            foreach (ContentSizeFitter fitter in enabled_fitters.ToArray()) {
                fitter.SetLayoutHorizontal();
                fitter.SetLayoutVertical();
            }
        }

        public void SetLayoutHorizontal() {
            RectTransform rt = (RectTransform)transform;
            rt.sizeDelta = new Vector2(preferred_size().x, rt.sizeDelta.y);
        }

        public void SetLayoutVertical() {
            RectTransform rt = (RectTransform)transform;
            rt.sizeDelta = new Vector2(rt.sizeDelta.x, preferred_size().y);
        }

        Vector2 preferred_size() {
            Text text = GetComponent<Text>();
            if (text != null) {
                string[] lines = text.text.Split('\n');
                int widest = 0;
                foreach (string line in lines) {
                    widest = Mathf.Max(widest, line.Length);
                }
                return new Vector2(widest * text.fontSize, lines.Length * text.fontSize);
            }
            float width = 0f;
            float height = 0f;
            for (int i = 0; i < transform.childCount; i++) {
                RectTransform child = transform.GetChild(i) as RectTransform;
                if (child != null && child.gameObject.activeSelf) {
                    width = Mathf.Max(width, child.sizeDelta.x);
                    height += child.sizeDelta.y;
                }
            }
            return new Vector2(width, height);
        }
    }
}
