/*
 * Builds the two-column tooltip for a signed platform. The left column holds the platform name,
 * then one audience name per persona. The right column holds each persona's traffic. The right
 * column starts with an empty line opposite the name, so row i of both arrays describes the same
 * persona.
 */
using System;
using System.Text.RegularExpressions;

public class Platform {

    // the tooltip of the signed platform's audience: each persona (or the one hovered in the pie chart) and its traffic
    public class PlatformToolTipData : TooltipData {

        public PlatformData platfom_data_ref;
        public string piechart_hovered_persona_name = string.Empty;

        public override void create_data_text() {
            // The platform name is looked up as a text key through MultiLanguageTable.
            string left_text = MultiLanguageTable.GetText(platfom_data_ref.name) + "\n";
            string right_text = "\n";
            foreach (Persona persona in platfom_data_ref.personas) {
                // With no hovered slice every persona is listed. Otherwise only the one whose type
                // name equals the hovered name is listed.
                if (piechart_hovered_persona_name != string.Empty && persona.type.ToString() != piechart_hovered_persona_name) {
                    continue;
                }
                left_text += MultiLanguageTable.GetText(persona.type.ToString()) + "\n";
                right_text += platfom_data_ref.get_traffic_to_persona_by_persona_type(persona.type).ToString() + "\n";
            }
            // The trailing newline is trimmed before splitting so that no empty last row appears.
            // If no persona passes, the left array is just the name and the right array one empty
            // string.
            left_texts = Regex.Split(left_text.TrimEnd('\n'), "\n");
            right_texts = Regex.Split(right_text.TrimEnd('\n'), "\n");
        }
    }
}
