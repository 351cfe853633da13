/*
 * Runs the fans meeting screen. Open resets the layout, builds fresh FansMeetingData, pauses
 * office time and queues the session chooser window. fans_meeting_start then fills one description
 * text per chosen session and plays a scroll sequence that ends in show_effect, which skip also
 * reaches early. FansMeetingData sums per-session values into the debuff figures, and
 * TextFadeInOut fades each description by its position inside the scroll viewport. Close resumes
 * time and restores the top label.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Events;

public class FansMeetingUI : Window 
{
    public GameObject title;
    public FansMeetingData meeting_data;
    private GirlData girl_data_ref;
    public Window choose_meeting_session;

    public List<Text> desc_texts;   // 简介文本
    public RectTransform desc_layout;   // 描述简介的layout
    public GameObject effect_texts_group;   // 候选会话的文本群
    RectTransform desc_rect_transform;      //  scrollrect 在缩小或放大的过程中需要自身矩阵
    public ScrollRect desc_scrollrect;      //  简介滚动条
    public GameObject effect_summation_display;     //  演出结束后Debuff显示
    public Scrollbar scrollbar;
    public Text text_dec;           // 收到的舆论指数
    public Text text_ratio;         // 收到的舆论恶化率
    public Text text_duration;      // 会话影响持续时间
    public Text text_tired;         // 会话成本

    public Button skip_button;  // 跳过按键

    List<Text> opened_texts;    // 符合条件的文本
    public float fixed_text_height; // 单个简介文本的高度
    public float text_padding;      // 间距
    public float text_stop_duration;    // 文本暂停持续时间
    public float text_scroll_duration;  // 文本移动过程持续时间

    public override void FrameFunc()
    {
        base.FrameFunc();
    }

    public override void Open()
    {
        init_ui();
        meeting_data = new FansMeetingData();
        girl_ref = Globals.office_scene.choosen_girl;
        girl_data_ref = girl_ref.girl_data;
        base.Open();
        Globals.office_scene.PauseTime(true);
        Globals.LevelController.pop_wnds_queue.In(choose_meeting_session, 0f, true);
        Globals.office_scene.top_label.SetActive(false);
    }

    public override void Close()
    {
        base.Close();
        Globals.office_scene.PauseTime(false);
        Globals.office_scene.top_label.SetActive(true);
    }

    // 完成见面会
    public void finish_fans_meeting()
    {
        Close();
        Globals.office_scene.achieve_target_dialog("fans_meeting_target");
        if(Globals.steam_launch)
            Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.first_fans_meeting);
    }

    // 初始化布局
    public void init_ui()
    {
        title.SetActive(false);
        skip_button.gameObject.SetActive(false);
        effect_summation_display.SetActive(false);
        effect_texts_group.SetActive(true);
        set_scrollbar_image(false);
        if (desc_rect_transform == null)
            desc_rect_transform = desc_scrollrect.gameObject.GetComponent<RectTransform>();
        // During playback the viewport is only two text heights tall, so descriptions scroll
        // through it one at a time; show_effect later enlarges it to four rows.
        desc_rect_transform.sizeDelta = new Vector2(desc_rect_transform.sizeDelta.x, fixed_text_height * 2);
        desc_scrollrect.gameObject.SetActive(false);
    }

    // 安排好openUI，准备开始
    public void fans_meeting_start()
    {
        title.SetActive(true);
        skip_button.gameObject.SetActive(true);
        set_texts();
        set_meeting_on_action();
    }

    // 根据选择信息显示文本
    public void set_texts()
    {
        // Needs desc_texts to hold at least as many entries as meeting_data.sessions. Every text
        // is first hidden and its fade re-enabled, since adjust_text_alpha may have turned the
        // fade off in an earlier meeting.
        opened_texts = new List<Text>();
        foreach(var v in desc_texts)
        {
            v.gameObject.SetActive(false);
            v.gameObject.GetComponent<TextFadeInOut>().enabled = true;
        }
        // 女孩昵称
        for(int i = 0; i < meeting_data.sessions.Count; i++)
        {
            string nickname = string.Empty;
            // Only the first session names the girl by her stage name; later ones use the
            // substitute name text. Improvise sessions also get the company name as a second
            // argument to their "<type>_desc" text.
            if (i == 0)
                nickname = MultiLanguageTable.GetText(girl_data_ref.stage_name);
            else
                nickname = MultiLanguageTable.GetText("girl_name_instead");
            string[] args = new string[1] { nickname };

            if (meeting_data.sessions[i].get_type() == MeetingSessions.improvise)
                args = new string[2] { nickname, Globals.self.company_name };

            desc_texts[i].text = MultiLanguageTable.GetText(meeting_data.sessions[i].get_type().ToString() + "_desc", args);
            desc_texts[i].rectTransform.sizeDelta = new Vector2(desc_texts[i].rectTransform.sizeDelta.x, fixed_text_height);
            desc_texts[i].gameObject.SetActive(true);
            opened_texts.Add(desc_texts[i]);
        }
        desc_scrollrect.enabled = false;
        desc_scrollrect.gameObject.SetActive(true);
    }
    
    // 设置演出动画
    public void set_meeting_on_action()
    {
        desc_layout.anchoredPosition = new Vector2(0, fixed_text_height * -0.5f);
        // Every MoveTo target is computed from the starting position read here, not from the
        // previous target, so step i lands at start + (h + padding)(i + 1). With h 40 and padding
        // 10, the start is -20 and the targets are 30, 80 and 130 for three texts. Pauses sit
        // between moves and after the last one, before show_effect runs.
        Sequence seq = new Sequence();
        for(int i = 0; i < opened_texts.Count; i++)
        {
            if (i == 0)
            {
                seq.actions.Add(new MoveTo(desc_layout.transform, desc_layout.anchoredPosition + new Vector2(0, (fixed_text_height + text_padding) * (i + 1)), text_scroll_duration));
            }
            else
            {
                seq.actions.Add(new SleepFor(text_stop_duration));
                seq.actions.Add(new MoveTo(desc_layout.transform, desc_layout.anchoredPosition + new Vector2(0, (fixed_text_height + text_padding) * (i + 1)), text_scroll_duration));
            }
        }
        seq.actions.Add(new SleepFor(text_stop_duration));
        seq.actions.Add(new FunctionCall(delegate { 
            show_effect();
        }));
        // The sequence lives in this window's action list; skip clears it with ClearAllActions so
        // show_effect does not run a second time.
        AddAction(seq);
    }

    // 演出动画结束后显示debuff的各项数值
    public void show_effect()
    {
        effect_summation_display.SetActive(true);
        skip_button.gameObject.SetActive(false);
        // The viewport grows to four rows of text plus padding, which matches the four-text limit
        // in adjust_text_alpha.
        desc_rect_transform.sizeDelta = new Vector2( desc_rect_transform.sizeDelta.x, (fixed_text_height + text_padding) * 4);
        desc_scrollrect.enabled = true;
        set_scrollbar_image(true);
        adjust_text_alpha();
        // Esc can close the window only once the figures are shown.
        allow_esc_close = true;
    }

    // 文本多到一定程度后关掉渐变动画
    public void adjust_text_alpha()
    {
        // Four or fewer texts fit the enlarged viewport at once, so fading and scrolling are
        // turned off, each text is forced fully opaque and the layout is reset to zero. With five
        // or more, the scroll view and per-text fading stay active.
        if(opened_texts.Count <= 4)
        {
            foreach(var v in opened_texts)
            {
                v.gameObject.GetComponent<TextFadeInOut>().enabled = false;
                Color color = v.color;
                color.a = 1;
                v.color = color;
            }
            set_scrollbar_image(false);
            desc_scrollrect.enabled = false;
            desc_layout.anchoredPosition = Vector2.zero;
        }
    }

    // 滚动条显示与否
    public void set_scrollbar_image(bool visible)
    {
        scrollbar.gameObject.GetComponent<Image>().enabled = visible;
        scrollbar.transform.GetChild(0).GetChild(0).GetComponent<Image>().enabled = visible;
    }

    // 按跳过按钮
    public void skip()
    {
        ClearAllActions();
        show_effect();
        skip_button.gameObject.SetActive(false);
    }

    // 设置Debuff各项框内的数值
    public void update_effect_display(float dec, float ratio, int duration, float tired)
    {
        // Fractions are shown as whole percentages and hours as days with one decimal: dec 0.35
        // shows 35, and duration 96 shows 4.0.
        text_dec.text = MultiLanguageTable.GetText("bad_public_dec", ((dec * 100).ToString("F0")));
        text_ratio.text = MultiLanguageTable.GetText("bad_public_inc_ratio_debuff", ((ratio * 100).ToString("F0")));
        text_duration.text = MultiLanguageTable.GetText("debuff_duration", ((duration / 24f).ToString("F1")));
        text_tired.text = MultiLanguageTable.GetText("tired_cost", (tired * 100).ToString("F0"));
    }

    // 关闭见面会UI
    public void quit()
    {
        Close();
    }
}

/// <summary>
/// Sums the per-session values of MeetingSessionData into the meeting's totals. Most methods take
/// the list to sum as an argument, while the effect duration method reads the sessions field.
/// </summary>
public class FansMeetingData
{
    public List<MeetingSessionData> sessions = new List<MeetingSessionData>();

    // 计算见面会减少的舆论指数
    public float calculate_bad_public_index_dec(List<MeetingSessionData> sessions)
    {
        float total_dec = 0.0f;
        foreach(var v in sessions)
            total_dec += v.bad_public_opinion_index_dec;
        return total_dec;
    }

    // 计算舆论恶化率的 Buff 改变量， 最大值1000
    public float calculate_bad_public_opinion_dec_ratio(List<MeetingSessionData> sessions)
    {
        float total_dec = 0f;
        foreach(var v in sessions)
            total_dec += v.bad_public_opinion_dec_ratio;
        // The ratio sum is kept between 0 and 1000; an empty list gives 0.
        return Mathf.Clamp(total_dec, 0, 1000);
    }

    // 计算随机事件计数器进度条
    public int calculate_rand_evt_counter_inc(List<MeetingSessionData> sessions)
    {
        int total_inc = 0;
        foreach(var v in sessions)
            total_inc += v.counter_inc;
        return total_inc;
    }

    // 计算疲劳值耗费
    public float calculate_tired_inc(List<MeetingSessionData> sessions)
    {
        // Base cost 0.05 plus 0.05 per session, capped at 1: three sessions give 0.20, and 19 or
        // more reach the cap.
        float tired = 0.05f;
        tired += sessions.Count * 0.05f;
        return Mathf.Clamp01(tired);
    }

    // 计算价格档次
    public float calculate_price_index(List<MeetingSessionData> sessions)
    {
        float total = 0.0f;
        foreach(var v in sessions)
            total += v.price;
        return total;
    }

    // 计算debuff持续时间
    public int calculate_meeting_effect_duration()
    {
        // The result is in hours: three sessions give 30 + 66 = 96, shown as 4.0 days.
        return 30 + 22 * sessions.Count;
    }

    // 计算花费时间,目前花销时间为0
    public float calculate_meeting_duration()
    {
        return 0f;
    }
}

/// <summary>
/// Each frame, fades a description text in near the top of the viewport and out near the bottom,
/// based on its offset from the viewport top. The text starts fully transparent.
/// </summary>
public class TextFadeInOut : MonoBehaviour
{
    RectTransform text_rect;
    public RectTransform content;
    public RectTransform viewport;
    Text text;
    public float text_height;
    public bool in_group = false;   // 判断文本是否在文本群，错误设置则会导致文本淡入淡出时脱离框外

    void Start()
    {
        text = GetComponent<Text>();
        // Grouped texts measure their parent's position instead of their own, so in_group must
        // match the hierarchy.
        if (!in_group)
            text_rect = GetComponent<RectTransform>();
        else
            text_rect = transform.parent.GetComponent<RectTransform>();
        Color c = text.color;
        c.a = 0;
        text.color = c;
    }
    
    void Update()
    {
        float df = -(text_rect.anchoredPosition.y + content.anchoredPosition.y);    // 文本区域和viewport左上角像素点的距离
        // Top band: alpha rises linearly from 0 at df = -h/2 to 1 at df = h/2. With h 40, df 0
        // gives 0.5.
        if (df < text_height * 0.5f)
        {
            Color c = text.color;
            c.a = (df + text_height * 0.5f) / text_height;
            if (c.a < 0)
                c.a = 0;
            text.color = c;
        }
        else if (df > viewport.sizeDelta.y - 1.5f * text_height)
        {
            Color c = text.color;
            // Bottom band: alpha falls from 1 to 0 over one text height past the viewport height
            // minus 1.5h. With viewport 160 and h 40, the fade starts at df 100, and df 120 gives
            // 0.5.
            c.a = 1 - Mathf.Clamp01(((df - (viewport.sizeDelta.y - text_height * 1.5f)) / text_height));
            text.color = c;
        }
        else
        {
            Color c = text.color;
            c.a = 1;
            text.color = c;
        }
    }
}
