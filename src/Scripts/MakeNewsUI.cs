/*
 * Runs the promotion window for the chosen girl. Three buttons each pick one of her exposure_datas
 * (index 0, 1 or 2), charge its price and open a wait window, which calls back into _news to
 * animate the news pops. exposure_data_cache links these steps: it is set when a news type is
 * picked, cleared on refusal or failed payment, and read when the window closes. Close_function,
 * installed as the window's close callback, applies the cached exposure, turns the exposure gain
 * since opening into outside traffic, shows a thank-you window and saves. Game time is paused on
 * open and resumed on close.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.Events;

public class MakeNewsUI : CommonWindowUI
{
    public SmallCommonWnd small_common_wnd;
    public Button confirm_btn;
    public GameObject options_panel;
    public List<MultiLanguageUIText> options = new List<MultiLanguageUIText>();
    public List<MultiLanguageUIText> option_btn_texts = new List<MultiLanguageUIText>();
    public Image news_panel;
    public Image portrait;

    public List<NewsPop> news_pops = new List<NewsPop>();

    public Button EntertainmentNews_btn;
    public Button WealthNews_btn;
    public Button EroticNews_btn;

    /// <summary>
    /// The girl's exposure when the window opened; Close_function subtracts it from the new
    /// exposure, so going from 0.30 to 0.42 gives a gain of 0.12.
    /// </summary>
    float old_exposure;

    //辅助模式会跳窗说明
    public GameObject assist_dark_panel;
    public TypeWriterText assist_word;
    public Button just_do_it_btn;
    public Button let_me_think_btn;

    ExposureData exposure_data_cache = null;
    public override void init_UI()
    {
        options_panel.SetActive(true);
        confirm_btn.gameObject.SetActive(false);
        confirm_btn.onClick.RemoveAllListeners();
        confirm_btn.onClick.AddListener(() => { small_common_wnd.Close(); });

        Globals.office_scene.PauseTime(true);
        Globals.languageTable.SetText(small_common_wnd.assist_words, "make-news-intro");
        Globals.languageTable.SetText(small_common_wnd.title, "make-news");

        portrait.sprite = Globals.office_scene.choosen_girl.girl_data.portrait_static;

        for (int i = 0; i < news_pops.Count; i++)
        {
            news_pops[i].gameObject.SetActive(false);
        }

        // options and option_btn_texts are indexed together with exposure_datas, so the girl needs
        // at least options.Count exposure entries and option_btn_texts must be at least that long.
        for (int i = 0; i < options.Count; i++)
        {
            ExposureData data = Globals.office_scene.choosen_girl.girl_data.exposure_datas[i];
            Globals.languageTable.SetText(options[i], data.name);
            Globals.languageTable.SetText(option_btn_texts[i], "make_news_price", new string[] { data.GetPrice().ToString("F0") });
        }

        small_common_wnd.allow_esc_close = true;
        exposure_data_cache = null;  //每次打开清空数据缓存,当点“谢谢你经理”时，更新曝光度效果(cache不为null时更新，否则不更新)

        // The exposure is applied only when the window closes, not when a news type is picked.
        small_common_wnd.close_function = () => { Close_function(); };

        news_panel.gameObject.SetActive(false);
        EntertainmentNews_btn.onClick.RemoveAllListeners();
        WealthNews_btn.onClick.RemoveAllListeners();
        EroticNews_btn.onClick.RemoveAllListeners();
        EntertainmentNews_btn.onClick.AddListener(() => { EntertainmentNews(); });
        WealthNews_btn.onClick.AddListener(() => { WealthNews(); });
        EroticNews_btn.onClick.AddListener(() => { EroticNews(); });

        // Taken before any purchase, so the gain measured at close covers only what happens in
        // this window.
        old_exposure = Globals.office_scene.choosen_girl.girl_data.exposure;
    }

    public void EntertainmentNews()
    {
        // The cache is set before the accept check; if the girl refuses, _news(-1) clears it again
        // so closing applies nothing.
        exposure_data_cache = Globals.office_scene.choosen_girl.girl_data.exposure_datas[0];
        if (exposure_data_cache.accept)
        {
            // On a successful payment the promotion counter and boss EX rise, and the wait window
            // opens with a look_type from 0 to 7, because the int Range excludes 8.
            if (Globals.office_scene.ChangeCash(-exposure_data_cache.GetPrice(), EntertainmentNews_btn))
            {
                GameEndingData.promotion_count++;
                Globals.office_scene.ChangeEX(BossExIncreaseDatas.make_entertainment_news, EntertainmentNews_btn.transform.position + new Vector3(0, 60, 0));
                Girl girl = Globals.office_scene.choosen_girl;
                int look_type = Random.Range(0, 8);
                BigCommonWnd.open_wait_for_news_UI(this, girl, look_type);
            }
            else
            {
                // The payment failed, so the cache is cleared and closing will not apply any
                // exposure.
                exposure_data_cache = null;
            }
        }
        else
        {
            _news(-1);
        }       
    }
    public void WealthNews()
    {
        exposure_data_cache = Globals.office_scene.choosen_girl.girl_data.exposure_datas[1];     
        if (exposure_data_cache.accept)
        {
            if (Globals.office_scene.ChangeCash(-exposure_data_cache.GetPrice(), WealthNews_btn))
            {
                GameEndingData.promotion_count++;
                Globals.office_scene.ChangeEX(BossExIncreaseDatas.make_wealth_news, WealthNews_btn.transform.position + new Vector3(0, 60, 0));
                Girl girl = Globals.office_scene.choosen_girl;
                // Wealth news uses look types 0 to 2.
                int look_type = Random.Range(0, 3);
                BigCommonWnd.open_wait_for_news_UI(this, girl, look_type);
            }
            else
            {
                exposure_data_cache = null;
            }
        }
        else
        {
            _news(-1);
        }
    }
    public void EroticNews()
    {
        // The first erotic news attempt shows a warning instead; accepting the warning sets the
        // flag and calls this method again.
        if (!Globals.self.first_erotic_news_warning)
        {
            EroticNewsWarning();
        }
        else
        {
            exposure_data_cache = Globals.office_scene.choosen_girl.girl_data.exposure_datas[2];
            if (exposure_data_cache.accept)
            {
                if (Globals.office_scene.ChangeCash(-exposure_data_cache.GetPrice(), EroticNews_btn))
                {
                    GameEndingData.promotion_count++;
                    GameEndingData.erotic_news_promotion_count++;
                    Globals.office_scene.ChangeEX(BossExIncreaseDatas.make_erotic_news, EroticNews_btn.transform.position + new Vector3(0, 60, 0));
                    Girl girl = Globals.office_scene.choosen_girl;
                    // Outside Steam, a roll of 6 is moved to 7, so 7 comes up twice as often
                    // there.
                    int look_type = Random.Range(0, 12);
                    if (!Globals.steam_launch && look_type == 6) look_type++;   // 新闻照片是steam宣传图
                    BigCommonWnd.open_wait_for_news_UI(this, girl, look_type);
                }
                else
                {
                    exposure_data_cache = null;
                }
            }
            else
            {
                _news(-1);
            }
        }
    }

    /// <summary>
    /// The value -1 means the girl refused and shows her reply through the thank window. Any other
    /// value is a news text number, stored on every NewsPop before the pops are shown one by one.
    /// </summary>
    public void _news(int news_text_number)
    {
        if (news_text_number == -1)
        {
            exposure_data_cache = null;  //取消时清空缓存
            string title = Globals.office_scene.choosen_girl.girl_data.stage_name;
            string text0 = string.Empty;
            string text1 = "i_wont_force_you";
            string keyword = "cant_accept";
            Sprite portrait0 = null;
            Sprite portrait1 = Globals.office_scene.choosen_girl.girl_data.portrait_static;
            BigCommonWnd.open_thank_boss_UI(title, text0, text1, keyword, portrait0, portrait1); 
        }
        else
        {
            news_panel.gameObject.SetActive(true); 
            // Esc close is blocked while the pops play and turned back on by the last delayed
            // call.
            small_common_wnd.allow_esc_close = false; 

            // news_count rises here, before the window closes and ExposureBegin is applied.
            exposure_data_cache.news_count++;
            
            int i;
            float wait_time = 0f;
            
            // Pop i is scheduled at i * wait_time, and wait_time is rolled again on each pass. For
            // example, rolls of 0.5 and then 0.45 put pop 1 at 0.5 s and pop 2 at 0.9 s.
            for (i = 0; i < news_pops.Count; i++)
            {
                news_pops[i].news_text_number_cache = news_text_number;
                news_pops[i].news_text_prefix = exposure_data_cache.name;
                wait_time = Random.Range(0.4f, 0.6f);
                // A copy of i is kept so that each lambda opens its own pop and not the loop's
                // final value.
                int pops_idx_temp = i;
                SleepThenCallFunction(i * wait_time, () => { NewsPop(pops_idx_temp); });
            }

            // After the loop, i equals news_pops.Count and wait_time holds the last roll, so with
            // 3 pops and a last roll of 0.5 the confirm button appears at 1.5 s, one step after
            // the last pop at 1.0 s.
            SleepThenCallFunction(i * wait_time, () =>
            {
                confirm_btn.gameObject.SetActive(true);
                 small_common_wnd.allow_esc_close = true;
            });
            options_panel.SetActive(false);
            Globals.languageTable.SetText(small_common_wnd.assist_words, "news-spreading");
        }
    }
    /// <summary>
    /// Runs after _news has set this pop's text number and prefix.
    /// </summary>
    public void NewsPop(int pops_idx)
    {
        news_pops[pops_idx].gameObject.SetActive(true);
        news_pops[pops_idx].UpdateText();
    }

    /// <summary>
    /// With no cached exposure data, this only unpauses time and saves.
    /// </summary>
    public void Close_function()
    {
        Globals.office_scene.PauseTime(false);
        
        if (exposure_data_cache != null) //有数据缓存时更新效果
        {
            //把宣传增加的曝光度加到当前promote的女孩身上，playernews本身运行在UI的fixupdate里，每frame都会询问所有女孩的宣传度，
            Globals.office_scene.choosen_girl.girl_data.ExposureBegin(exposure_data_cache);

            //播放此次宣传的粒子特效和丁当声音
            //playerrooms同样每frame都会询问当前room的宣传度，进行对应色彩变化和透明度的显示
            Globals.office_scene.choosen_girl.room.PlayNewsEffect();

            //刷新girl信息
            Globals.office_scene.girl_info.UpdateUI();

            //算出这笔钱花出去的效果（当前曝光度 绝对值 增加了多少个0.01）*0.01就是女孩的人气直接增加。
            float change_fans_traffic = Globals.office_scene.choosen_girl.girl_data.traffic_data.increase_external_traffic(Globals.office_scene.choosen_girl.girl_data.exposure - old_exposure);
            //用厉害的人气帮你炒作了一把。

            string girl_name = Globals.office_scene.choosen_girl.girl_data.stage_name;
            string girl_words = "my_fans_up_fast";
            string keyword = "good";
            // Exposure fractions are shown as percent, so 0.42 shows as 42 and a gain of 0.12
            // shows as 12; traffic is shown in units of 10000 with two decimals, so 25000 shows as
            // 2.50.
            string portrait_name_content = MultiLanguageTable.GetText("girl_exposure_up", new string[] { (Globals.office_scene.choosen_girl.girl_data.exposure * 100).ToString("F0"), ((Globals.office_scene.choosen_girl.girl_data.exposure - old_exposure) * 100).ToString("F0"), (change_fans_traffic / 10000.0f).ToString("F2") });
            Sprite portrait0 = null;
            Sprite portrait1 = Globals.office_scene.choosen_girl.girl_data.portrait_static;

            //辅助教程需要的第一次宣传行为记录(thank you boss之前需要加载下一步教程，保证之后宣传突发选项照常出现)
            UnityAction confirm = null;
            UnityAction close = null;
            // Advancing assist_idx here means later promotions skip this branch and the thank
            // window gets no tutorial callbacks.
            if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.try_promote_player_move)
            {
                Globals.self.assist_idx++;

                // 这里给谢谢你经理的弹窗添加了confirm function，这样玩家在这里点button才不会被所有教程框压掉
                confirm = () => { Globals.office_scene.NextAssist(); };
                close = () => { Globals.office_scene.NextAssist(); };
            }//第一次宣传后弹出说明宣传会使女孩人气增加，还需要继续支付租金啥的。

            BigCommonWnd.open_thank_boss_UI(girl_name, girl_words, keyword, portrait_name_content, portrait0, portrait1
                , confirm, close);
        }
        // Saves whether or not a promotion was applied.
        Globals.self.save_to_file();
    }

    /// <summary>
    /// Only the just_do_it_btn path sets first_erotic_news_warning, so choosing let_me_think_btn
    /// brings the warning back on the next attempt.
    /// </summary>
    public void EroticNewsWarning()
    {
        assist_dark_panel.SetActive(true);
        just_do_it_btn.onClick.RemoveAllListeners();
        let_me_think_btn.onClick.RemoveAllListeners();
        just_do_it_btn.onClick.AddListener(() =>
        {
            assist_word.reset();
            assist_dark_panel.SetActive(false);
            Globals.self.first_erotic_news_warning = true;
            // Calls EroticNews again with the flag now set, so it goes straight to the purchase.
            EroticNews();
        });
        let_me_think_btn.onClick.AddListener(() =>
        {
            assist_word.reset();
            assist_dark_panel.SetActive(false);
        });
        assist_word.Begin();
    }
}
