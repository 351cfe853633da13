using System.Linq;
using UnityEngine;
using Xunit;

// the girl's fans and the platform: the fans meeting, the supreme VIPs who want her on WeChat,
// the platform's warning and fine for her exposure
public class FansTests {

    // news about the chosen girl: bought, and out after three game hours
    static void MakeEntertainmentNews() {
        // Every caller chooses the girl first, so this news is about her.
        Play.Do("click make_news_btn");
        Play.Do("click EntertainmentNews_btn");
        Play.Do("wait 5");
        Play.Do("wait 2");                                  // its pop-ups show, one after another
        Play.Do("click confirm_btn");
    }

    [Fact]
    public void A_fans_meeting_held_lowers_her_bad_opinion_slows_its_growth_and_tires_her() {
        Play.NewGame("FansMeeting");
        Play.LevelUpOffice();                               // the meeting needs the second office
        Play.Do("click confirm_btn");                       // the new target: hold a fans meeting
        Girl girl = Globals.self.GetHiredGirlList()[0].girl_ref;
        GirlData data = girl.girl_data;
        data.bad_public_opinion_data.index = 6f;           // a bad opinion grown high
        Play.Choose(girl);
        Play.Do("click fans_meeting_ui_btn");
        Play.Do("wait 0.5");
        Assert.Contains("hard_childhood_text: " + MultiLanguageTable.GetText("hard_childhood_type"), Commands.Show());
        Play.Do("click hard_childhood");
        Play.Do("click prove_single");
        Assert.Contains("text_dec: " + MultiLanguageTable.GetText("bad_public_dec", "500"), Commands.Show());
        float index = data.bad_public_opinion_data.index, tired = data.tired;     // the time stands while the boss chooses
        Play.Do("click meeting_confirm_btn");
        // The drop of 5 comes at the confirm itself, with no game time passing. That is why index
        // and tired are read just before it.
        Assert.Equal(index - 5f, data.bad_public_opinion_data.index, 3);
        Assert.Equal(0.28f, data.fans_meeting_effect.bad_public_opinion_dec_ratio, 3);
        // The effect lasts 30 + 2 * 22 = 74, and its 0.28 ratio slows her bad opinion's growth for
        // that long.
        Assert.Equal(30 + 2 * 22, data.fans_meeting_effect.duration);
        // The meeting adds 0.15 to her tiredness.
        Assert.Equal(tired + 0.15f, data.tired, 3);
        Play.Do("click skip_button");
        Play.Do("click finish_fans_meeting_btn");
        Assert.False(Commands.Active<FansMeetingUI>().Any());
        // Finishing closes every meeting window and clears the target set by the second office.
        Assert.DoesNotContain("fans_meeting_target", Globals.self.targets);
    }

    // game time runs until the active windows show the text
    static void WaitFor(string text) {
        // At most 120 game hours. A text that never shows fails at the assert below instead of
        // hanging the test.
        for (int i = 0; i < 120 && !Commands.Show().Contains(text); i++) {
            Play.Do("wait 1");
        }
        Assert.Contains(text, Commands.Show());
    }

    // a girl whose new fans make a supreme VIP asks the boss to go to WeChat; his instruction through WeChat's chat buttons:
    // she answers the client, the next talk comes a day later, and the long-term backup wins the client for good
    // (a client who isn't rich: the rich one's end is the boss's yes or no)
    [Fact]
    public void A_supreme_VIP_brings_her_to_WeChat_and_the_bosss_instructions_bring_the_next_talk_and_a_long_term_client() {
        Girl girl = Play.Hire("FansWechatChat");
        GirlData data = girl.girl_data;
        // Any share from new fans takes 0.999 past 1, so one supreme VIP comes within the 20
        // waits.
        data.supreme_vips_delta_accumulate = 0.999f;        // her new fans have nearly made one supreme VIP
        for (int i = 0; i < 20 && data.supreme_vips == 0; i++) {
            Play.Do("wait 1");
        }
        Assert.Equal(1f, data.supreme_vips);
        Assert.NotNull(data.client);
        // Made normal so the talk ends in the long-term backup, not in the rich client's yes or
        // no.
        data.client.client_type = ClientData.ClientType.normal;
        string ask = MultiLanguageTable.GetText("need-your-instructions", data.stage_name);
        WaitFor(ask);
        Play.Do("click close_btn");                         // the boss goes to WeChat
        Assert.True(Globals.office_scene.we_chat.IsOpen());
        Assert.Same(girl, Globals.office_scene.we_chat.girl);
        Play.Do("click social_halo_btn");
        WaitFor(MultiLanguageTable.GetText("social_train_working"));
        Play.Do("click confirm_btn");
        WaitFor("tip: " + MultiLanguageTable.GetText("chating"));          // she has answered: the chat is over for now
        Assert.Contains("msg: " + MultiLanguageTable.GetText("girl-social-halo-end"), Commands.Show());
        WaitFor(ask);                                       // the next talk
        Play.Do("click close_btn");
        Play.Do("click long_term_backup_btn");
        WaitFor(MultiLanguageTable.GetText("social_train_working"));
        Play.Do("click confirm_btn");
        WaitFor(MultiLanguageTable.GetText("thank_for_long_term_client_advice"));
        Play.Do("click confirm_btn");
        // A client won for good leaves her, so her client becomes null.
        Assert.Null(data.client);
        Assert.Contains("tip: " + MultiLanguageTable.GetText("long_term_client_succeed"), Commands.Show());
    }

    [Fact]
    public void A_girl_whose_news_push_her_exposure_past_its_limit_is_warned_and_then_fined() {
        Girl girl = Play.Hire("FansPunish");
        GirlData data = girl.girl_data;
        OfficeScene office = Globals.office_scene;
        Play.Do("click platforms_btn");
        Play.Do("click sign_btn");
        Play.Do("key Escape");
        Play.Choose(girl);
        float warned_at = 0f;
        // At most ten rounds of news; the loop ends as soon as the fine window opens.
        for (int i = 0; i < 10 && !office.punish.IsOpen(); i++) {
            // Until the fine, her exposure stays within its limit.
            Assert.True(data.exposure <= data.exposure_limit);
            MakeEntertainmentNews();
            if (office.punish_warning.IsOpen()) {
                // warned_at is still 0 only before the first warning, so a second warning fails
                // here.
                Assert.Equal(0f, warned_at);                // warned once
                warned_at = data.exposure;
                Play.Do("click punish_warning_ok_btn");
            }
            Play.Do("wait 1");
            Play.Do("click confirm_btn");
        }
        // The warning comes between the warning ratio of the limit and the limit itself.
        Assert.InRange(warned_at, data.exposure_limit * Globals.punish_warning_ratio, data.exposure_limit);
        Assert.True(data.exposure > data.exposure_limit);
        double cash = Globals.self.cash_amount;
        Play.Do("click accept_btn");
        // The fine is the fee plus two of her salaries. With a fee of 5000 and a salary of 3000,
        // cash falls by 11000, compared in whole units.
        Assert.Equal(cash - Globals.punish_fee - 2 * data.salary, Globals.self.cash_amount, 0);
        // The fine resets her exposure to 0.
        Assert.Equal(0f, data.exposure);
        Play.Do("click after_punish_btn");
        Assert.False(office.punish.IsOpen());
    }
}
