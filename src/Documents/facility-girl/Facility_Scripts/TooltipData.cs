using System;

// the lines of a tooltip: left_texts and right_texts, one item a line
public class TooltipData {

    public string[] left_texts = new string[0];
    public string[] right_texts = new string[0];
    public GirlData girl_data_ref;

    private string left_str = string.Empty;
    private string right_str = string.Empty;

    public TooltipData() {
    }

    // a tooltip of fixed texts; an unset text is empty, as Unity keeps it
    public TooltipData(string left_str, string right_str) {
        this.left_str = left_str ?? string.Empty;
        this.right_str = right_str ?? string.Empty;
    }

    public virtual void create_data_text() {
        left_texts = left_str.Split('\n');
        right_texts = right_str.Split('\n');
    }

    // the data a subclass shows is brought up to date here; fixed texts have nothing to update
    public virtual void update_data() {
    }
}
