/*
 * Runs a scripted resignation scene for one girl: a single dialogue button steps through three
 * exchanges, then a panel of news pop-ups appears one by one before the player may close the
 * window. Each step swaps the button's only listener for the next, so the clicks themselves fix
 * the order init_UI, why, poor_no_words, news. The office clock is paused in init_UI and resumed
 * in Close, which also sends the girl out of the office. The text keys the scene looks up are
 * added to the shared language table in Awake, before any SetText call needs them.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;

public class LostGirlDialogueUI : CommonWindowUI
{
    public Girl girl_ref;

    public BigCommonWnd big_common_wnd;
    public Image picture;
    public MultiLanguageUIText girl_words;
    public Button dialogue_btn;
    public MultiLanguageUIText dialogue_text;
    public GameObject news_panel;
    public Button close_news_btn;
    /// <summary>
    /// Pop-up objects shown in list order by news; NewsPop gives text to indexes 0, 1 and 2 only,
    /// so any further entries appear with whatever text they already hold.
    /// </summary>
    public List<GameObject> news_pops = new List<GameObject>();

    public override void Awake()
    {
        base.Awake();
        add_MutilanguageTable_words();
    }

    public override void init_UI()
    {
        // Escape stays disabled through the whole conversation and news sequence; the last
        // callback scheduled in news turns it back on.
        big_common_wnd.allow_esc_close = false;
        // Hidden until the callback scheduled after the last pop, so the window cannot be
        // confirmed partway through the news.
        close_news_btn.gameObject.SetActive(false);
        Globals.office_scene.PauseTime(true);
        picture.sprite = girl_ref.girl_data.portrait_static;
        Globals.languageTable.SetText(girl_words, "resign");
        Globals.languageTable.SetText(dialogue_text, "why");
        // Removing old listeners first means a reopened window starts at the first stage instead
        // of also firing a later stage left attached from the previous run.
        dialogue_btn.onClick.RemoveAllListeners();
        dialogue_btn.onClick.AddListener(() => { why(); });

        close_news_btn.onClick.AddListener(() =>
        {
            big_common_wnd.Confirm();
        });
    }

    /// <summary>
    /// Second stage, reached by the first click; it rewires the button so the next click goes to
    /// poor_no_words.
    /// </summary>
    public void why()
    {
        Globals.languageTable.SetText(girl_words, "client_ask_me_to_marry");
        Globals.languageTable.SetText(dialogue_text, "i_give_you_more_salary");
        dialogue_btn.onClick.RemoveAllListeners();
        dialogue_btn.onClick.AddListener(() => { poor_no_words(); });
    }

    public void poor_no_words()
    {
        Globals.languageTable.SetText(girl_words, "going_to_marry");
        Globals.languageTable.SetText(dialogue_text, "poor_no_words");
        dialogue_btn.onClick.RemoveAllListeners();
        dialogue_btn.onClick.AddListener(() => { news(); });
    }

    /// <summary>
    /// Each pop is delayed by its index times its own random draw between 0.4 and 0.6, so with
    /// three pops they appear at 0, about 0.4–0.6 and about 0.8–1.2.
    /// </summary>
    public void news()
    {
        dialogue_btn.gameObject.SetActive(false);
        news_panel.SetActive(true);
        int i = 0;
        float sleep_time = 0f;
        for (; i < news_pops.Count; ++i)
        {
            news_pops[i].SetActive(false);
            sleep_time = UnityEngine.Random.Range(0.4f, 0.6f);
            // i is declared outside the loop, so every lambda would share it and see its final
            // value; this copy pins each callback to its own index.
            int pops_idx_temp = i;
            big_common_wnd.SleepThenCallFunction(i * sleep_time, () => { NewsPop(pops_idx_temp); });
        }
        // After the loop i equals the pop count and sleep_time holds the last random draw; with
        // three pops this fires at 3 × 0.4–0.6, that is 1.2–1.8, never before the last pop's
        // 0.8–1.2. With no pops both are zero and the close button appears at once.
        big_common_wnd.SleepThenCallFunction(i * sleep_time, () =>
        {
            close_news_btn.gameObject.SetActive(true);
            big_common_wnd.allow_esc_close = true;
        });
    }

    /// <summary>
    /// Resumes the clock paused in init_UI, then makes the girl leave the office.
    /// </summary>
    public void Close()
    {
        Globals.office_scene.PauseTime(false);
        girl_ref.ResignLeaveOffice();
    }

    public void NewsPop(int pops_idx)
    {
        news_pops[pops_idx].SetActive(true);
        // Text fields are found by child object name, so each pop must contain children named
        // news-title and news-main-text.
        MultiLanguageUIText news_title = Globals.getChildGameObject<MultiLanguageUIText>(news_pops[pops_idx], "news-title");
        MultiLanguageUIText news_text = Globals.getChildGameObject<MultiLanguageUIText>(news_pops[pops_idx], "news-main-text");
        // Indexes 0 and 2 share the first headline and body; the girl's stage name is passed as
        // the format argument for the {0} placeholders in the texts that contain them.
        if (pops_idx == 0 || pops_idx == 2)
        {
            Globals.languageTable.SetText(news_title, "marry_to_client_title_0", girl_ref.girl_data.stage_name);
            Globals.languageTable.SetText(news_text, "marry_to_client_text_0", girl_ref.girl_data.stage_name);
        }
        else if (pops_idx == 1)
        {
            Globals.languageTable.SetText(news_title, "marry_to_client_title_1", girl_ref.girl_data.stage_name);
            Globals.languageTable.SetText(news_text, "marry_to_client_text_1", girl_ref.girl_data.stage_name);
        }
    }

    /// <summary>
    /// Each entry holds one string per language slot, with the first and third slots filled and the
    /// rest empty; the keys are the ones SetText looks up above.
    /// </summary>
    public void add_MutilanguageTable_words()
    {
        MultiLanguageTable.table.Add("resign_title", new string[]{
            "辞职",
            string.Empty,
            "辭職",
            string.Empty,
            string.Empty
        });

        MultiLanguageTable.table.Add("resign", new string[]{
            "老板，我是来辞职的。",
            string.Empty,
            "老板，我是來辭職的。",
            string.Empty,
            string.Empty
        });

        MultiLanguageTable.table.Add("why", new string[]{
            "为什么？",
            string.Empty,
            "為什麽？",
            string.Empty,
            string.Empty
        });

        MultiLanguageTable.table.Add("client_ask_me_to_marry", new string[]{
            "我前几天去见面的那个客户向我求婚了。哈哈。",
            string.Empty,
            "我前幾天去見面的那個客戶向我求婚了。哈哈。",
            string.Empty,
            string.Empty
        });

        MultiLanguageTable.table.Add("i_give_you_more_salary", new string[]{
            "我马上给你涨工资可以吗？",
            string.Empty,
            "我馬上給你漲工資可以嗎？",
            string.Empty,
            string.Empty
        });

        MultiLanguageTable.table.Add("going_to_marry", new string[]{
            "感觉咱们整个公司加起来还不如这个客户有钱呢。所以我决定要嫁人了，这是请柬，请祝福我吧，到时候请包个大红包给我哦。",
            string.Empty,
            "感覺咱們整個公司加起來還不如這個客戶有錢呢。所以我決定要嫁人了，這是請柬，請祝福我吧，到時候請包個大紅包給我哦。",
            string.Empty,
            string.Empty
        });

        MultiLanguageTable.table.Add("poor_no_words", new string[]{
            "（穷人无法反驳）",
            string.Empty,
            "（窮人無法反駁）",
            string.Empty,
            string.Empty
        });

        MultiLanguageTable.table.Add("no_words", new string[]{
            "...",
            string.Empty,
            "...",
            string.Empty,
            string.Empty
        });

        MultiLanguageTable.table.Add("marry_to_client_title_0", new string[]{
            "女主播和榜一结婚,刷来的老婆？",
            string.Empty,
            "女主播和榜一結婚,刷來的老婆？",
            string.Empty,
            string.Empty
        });

        MultiLanguageTable.table.Add("marry_to_client_text_0", new string[]{
            "有网友评论：「果然会投资，娶回家以后，还可以让老婆做主播挣钱，很快就回本了。而且还能给他传宗接代。还有这样的女主播吗？我也去刷。」",
            string.Empty,
            "有網友評論：「果然會投資，娶回家以後，還可以讓老婆做主播掙錢，很快就回本了。而且還能給他傳宗接代。還有這樣的女主播嗎？我也去刷。」",
            string.Empty,
            string.Empty
        });

        MultiLanguageTable.table.Add("marry_to_client_title_1", new string[]{
            "直播女主播{0}要结婚了, 新郎是给她刷了九千万的榜一",
            string.Empty,
            "直播女主播{0}要结婚了, 新郎是给她刷了九千万的榜一",
            string.Empty,
            string.Empty
        });

        MultiLanguageTable.table.Add("marry_to_client_text_1", new string[]{
            "最近，一个叫{0}的女主播火了，{0}要结婚的消息在大家的朋友圈刷屏，让大家最关注的并不是女主播要结婚这件事，而是她要结婚的对象是给她刷了九千万人民币的榜一。\n听到这个消息，网友炸锅了，直言这大概就是嫁给爱情吧。",
            string.Empty,
            "最近，壹個叫{0}的壹直播第壹女主播火了，{0}要結婚的消息在大家的朋友圈刷屏，讓大家最關註的並不是女主播要結婚這件事，而是她要結婚的對象是給她刷了九千萬人民幣的榜一。\n聽到這個消息，網友炸鍋了，直言這大概就是嫁給愛情吧。",
            string.Empty,
            string.Empty
        });

        MultiLanguageTable.table.Add("already_resigned_title", new string[]{
            "已辞职",
            string.Empty,
            "已辭職",
            string.Empty,
            string.Empty
        });

        MultiLanguageTable.table.Add("girl_already_resigned", new string[]{
            "再见，老板。您创业要加油哦！我相信您最终会实现财务自由的！",
            string.Empty,
            "再見，老板。您創業要加油哦！我相信您最終會實現財務自由的！",
            string.Empty,
            string.Empty
        });
    }
}
