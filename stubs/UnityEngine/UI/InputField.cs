// Stand-in for UnityEngine.UI.InputField: a text box. onValidateInput, when set, checks each typed character
// (it answers the character to add, or '\0' to drop it).

namespace UnityEngine.UI {
    public class InputField : Selectable {
        public string text = "";
        public OnValidateInput onValidateInput;

        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
    }
}
