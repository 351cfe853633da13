/*
 * Shows a chat status tip. Chating redraws an animated line of dots and schedules itself again
 * every 0.3 seconds. Each result method cancels that pending call before it sets a final localized
 * message.
 */
using UnityEngine;
using UnityEngine.Events;

public class ChatingTip : Actor
{
    private int comma_counter = 0;
    public MultiLanguageUIText tip;
    private Cocos2dAction chating_comma_action;

    public void Chating()
    {
        tip.text = MultiLanguageTable.GetText("chating");
        tip.text += "\n";
        for (int i = 0; i < comma_counter; i++)
            tip.text += ".";

        tip.text += "\n" + MultiLanguageTable.GetText("no-need-instructions-for-now");

        // The count goes 0, 1, 2, 3 and then wraps to 0, so each redraw shows from zero to three
        // dots.
        comma_counter++;
        if (comma_counter > 3)
            comma_counter = 0; 

        // The handle is kept so that the result methods can remove the scheduled call. Otherwise
        // the next tick would replace their final text with the chatting text.
        chating_comma_action = SleepThenCallFunction(0.3f, delegate() {
            Chating();
        }, false);        
    }

    public void Chated()
    {
        // Removal is skipped when no animation has been scheduled.
        if (chating_comma_action != null)
            RemoveAction(ref chating_comma_action);

        Globals.languageTable.SetText(tip, "chated");
    }

    public void long_term_client_succeed()
    {
        if (chating_comma_action != null)
            RemoveAction(ref chating_comma_action);

        Globals.languageTable.SetText(tip, "long_term_client_succeed");
    }

    public void lost_a_rich_client()
    {
        if (chating_comma_action != null)
            RemoveAction(ref chating_comma_action);

        Globals.languageTable.SetText(tip, "lost_a_rich_client");
    }

	public void need_more_social_train()
    {
        if (chating_comma_action != null)
            RemoveAction(ref chating_comma_action);

        Globals.languageTable.SetText(tip, "new_more_social_lesson");
	}

    public void escort_client()
    {
        if (chating_comma_action != null)
            RemoveAction(ref chating_comma_action);

        Globals.languageTable.SetText(tip, "she_going_to_escort_client");
    }
}
