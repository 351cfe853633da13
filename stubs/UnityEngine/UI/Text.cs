// Stand-in for UnityEngine.UI.Text: a UI text, with its font size and alignment (nothing is drawn).

namespace UnityEngine.UI {
    public class Text : Graphic {
        public string text = "";
        public int fontSize = 14;
        public TextAnchor alignment;
        public VerticalWrapMode verticalOverflow;
    }
}
