using UnityEngine;

// one line of the right side of a tooltip, beside the left line of the same number (from 1)
public class TooltipRightSideProperties : TooltipProperties {

    public int line;

    public TooltipRightSideProperties(string text, Font font, FontStyle fontStyle, Color color, int line) : base(text, font, fontStyle, color) {
        this.line = line;
    }
}
