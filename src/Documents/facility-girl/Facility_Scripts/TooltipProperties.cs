using UnityEngine;

// one line of the left side of a tooltip
public class TooltipProperties {

    public string text;
    public Font font;
    public FontStyle fontStyle;
    public Color color;

    public TooltipProperties(string text, Font font, FontStyle fontStyle, Color color) {
        this.text = text;
        this.font = font;
        this.fontStyle = fontStyle;
        this.color = color;
    }
}
