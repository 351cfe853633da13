/*
 * A window where the boss toggles meeting sessions in the FansMeetingUI's meeting_data and sees
 * the combined effect recomputed after each change. confirm applies that effect to the selected
 * girl: it lowers her bad public opinion index, starts a FansMeetingEffect and adds tiredness,
 * then closes the window and starts the meeting. forget_it closes the window and quits.
 */
using UnityEngine;
using System.Collections.Generic;

// 选择见面会环节的窗口：老板为选中的主播挑选环节，看到效果和体力消耗，然后开始见面会
public class ChooseMeetingSession : Window
{
    public FansMeetingUI fans_meeting_ui;
    public List<MultiLanguageUIText> session_texts;     // 每个环节按钮上的文本，顺序同 Globals.self.meeting_session_datas

    public override void Open()
    {
        base.Open();
        Globals.languageTable.SetText(assistant_text, "fans_meeting_sessions_desc");
        // session_texts must not be longer than meeting_session_datas.
        for (int i = 0; i < session_texts.Count; i++)
            Globals.languageTable.SetText(session_texts[i], Globals.self.meeting_session_datas[i].get_type().ToString() + "_type");
        update_effect();
    }

    // 选上或取消一个环节
    public void choose_session(int idx)
    {
        List<MeetingSessionData> sessions = fans_meeting_ui.meeting_data.sessions;
        // Remove returns false when the session is absent, so one call toggles it: a second press
        // takes the session out again.
        if (!sessions.Remove(Globals.self.meeting_session_datas[idx]))
            sessions.Add(Globals.self.meeting_session_datas[idx]);
        update_effect();
    }

    void update_effect()
    {
        FansMeetingData data = fans_meeting_ui.meeting_data;
        fans_meeting_ui.update_effect_display(data.calculate_bad_public_index_dec(data.sessions), data.calculate_bad_public_opinion_dec_ratio(data.sessions),
            data.calculate_meeting_effect_duration(), data.calculate_tired_inc(data.sessions));
    }

    // 就这样：见面会开始，效果给到主播
    public void confirm()
    {
        FansMeetingData data = fans_meeting_ui.meeting_data;
        GirlData girl_data = fans_meeting_ui.girl_ref.girl_data;
        // The index is floored at 0. For example, 5 minus a drop of 8 gives 0.
        girl_data.bad_public_opinion_data.index = Mathf.Max(0f, girl_data.bad_public_opinion_data.index - data.calculate_bad_public_index_dec(data.sessions));
        new FansMeetingEffect(data.calculate_meeting_effect_duration(), data.calculate_bad_public_opinion_dec_ratio(data.sessions)).init_effect(girl_data);
        girl_data.tired += data.calculate_tired_inc(data.sessions);
        Close();
        fans_meeting_ui.fans_meeting_start();
    }

    // 还是算了
    public void forget_it()
    {
        Close();
        fans_meeting_ui.quit();
    }
}
