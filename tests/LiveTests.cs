using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// the live jobs: gifts, news, punishment, live-with, the shooter, fans letters, random events
public class LiveTests {
    static T Shown<T>() where T : Component {
        // Single fails the test unless exactly one such component is active.
        return Commands.Active<T>().Single();
    }

    [Fact]
    public void Collecting_a_girls_gifts_turns_their_value_into_cash() {
        Girl girl = Play.Hire("LiveCollect");
        GiftGain roses = girl.girl_data.gift_gain_list[0];
        // With ten roses, cash must grow by 10 × the rose's value and the count must fall to 0.
        roses.count = 10;                                  // what her fans sent (she has none yet to send more)
        double cash = Globals.self.cash_amount;
        Play.Choose(girl);
        Play.Do("click collect_gifts_btn");
        Play.Do("click collect_btn");
        // Compared to one decimal place, since cash_amount is cast to double.
        Assert.Equal(cash + 10 * roses.data_ref.value, (double)Globals.self.cash_amount, 1);
        Assert.Equal(0, roses.count);
        Play.Do("click collected_btn");
        Assert.Empty(Commands.Active<CollectGiftsUI>());
    }

    [Fact]
    public void Developing_a_gift_charges_its_cost_and_makes_it_developed_after_its_time() {
        Play.NewGame("LiveGiftDevelop");
        Play.Do("click gifts_btn");
        Play.Do("click btn_dev");
        Play.Do("wait 1");
        // Cash is read after the develop window has opened, so the difference holds only the
        // gift's cost.
        double cash = Globals.self.cash_amount;
        Play.Do("click confirm_btn");
        GiftData gift = Globals.self.gifts_in_develop.Single();
        Assert.Equal(cash - gift.Cost, (double)Globals.self.cash_amount, 1);
        Assert.False(gift.developed);
        // Five seconds of play cover this gift's develop time; once it is developed it leaves
        // gifts_in_develop.
        Play.Do("wait 5");
        Assert.True(gift.developed);
        Assert.Empty(Globals.self.gifts_in_develop);
    }

    [Fact]
    public void Making_entertainment_news_charges_its_price_and_exposes_the_girl_when_the_news_is_out() {
        Girl girl = Play.Hire("LiveNews");
        Globals.self.sign_new_platform(Globals.self.current_available_platforms[0]);
        ExposureData news = girl.girl_data.exposure_datas[0];
        double cash = Globals.self.cash_amount;
        Play.Choose(girl);
        Play.Do("click make_news_btn");
        Assert.Contains("EntertainmentNews_price: " + MultiLanguageTable.GetText("make_news_price", news.GetPrice().ToString("F0")), Commands.Show());
        Assert.Contains("EntertainmentNews_name: " + MultiLanguageTable.GetText(news.name), Commands.Show());
        Play.Do("click EntertainmentNews_btn");
        Assert.Equal(cash - news.GetPrice(), (double)Globals.self.cash_amount, 1);
        // Exposure stays 0 right after the purchase; it rises only once the news is out.
        Assert.Equal(0f, girl.girl_data.exposure);
        Play.Do("wait 5");                                  // the news is out after three game hours
        Assert.DoesNotContain("EntertainmentNews_btn", Commands.Show());   // no second news is bought while it spreads
        Play.Do("wait 2");                                  // its pop-ups show, one after another
        Play.Do("click confirm_btn");
        Assert.True(girl.girl_data.exposure > 0);
        Assert.Equal(1, news.news_count);
        Assert.True(girl.girl_data.traffic_data.get_total_traffic() > 0);   // her traffic rises in the session she was hired
    }

    [Fact]
    public void Shooting_the_bad_messages_lowers_her_bad_public_opinion_until_all_are_cleared() {
        OfficeScene office = Play.NewGame("LiveShooter");
        Girl girl = Play.Hire();
        GirlData.BadPublicOpinionData opinion = girl.girl_data.bad_public_opinion_data;
        // A low start and every source of rise set to zero mean each hit moves the index by
        // exactly 0.01.
        opinion.index = 0.02f;
        girl.girl_data.EQ = 70;   // her bad opinion neither falls nor rises by itself meanwhile: only the hits move it
        girl.girl_data.get_current_program().bad_public_opinion_increase = 0;
        girl.girl_data.get_current_voice().bad_public_opinion_increase = 0;
        girl.girl_data.get_current_cloth().bad_public_opinion_increase = 0;
        Play.Choose(girl);
        Play.Do("click bad_public_opinion_shooter_btn");
        BadPublicOpinionShooterWnd shooter = office.bad_public_opinion_shooter_wnd;
        // the messages come after random delays and cross in random times: a message is pressed once one of its kind is on the screen
        void WaitFor(bool bad) {
            // Gives up after 60 half-second waits (30 seconds); the assertions that follow then
            // fail instead of the loop running on.
            for (int i = 0; i < 60 && !Commands.Active<BulletMsg>().Any(m => m.is_bad_msg == bad); i++) {
                Play.Do("wait 0.5");
            }
        }
        // a press on a message hits it: a good one raises her bad opinion, a bad one lowers it
        WaitFor(false);
        float index = opinion.index;
        Play.Do("click good_msg_prefab(Clone)");
        // Compared to four decimal places, since index is a float.
        Assert.Equal(index + 0.01f, opinion.index, 4);
        WaitFor(true);
        index = opinion.index;
        Play.Do("click bad_msg_prefab(Clone)");
        Assert.Equal(index - 0.01f, opinion.index, 4);
        // At most 60 rounds, each of which either hits a bad message or waits a second for more.
        for (int i = 0; i < 60 && !shooter.cleared.gameObject.activeSelf; i++) {
            Play.Do(Commands.Active<BulletMsg>().Any(m => m.is_bad_msg) ? "click bad_msg_prefab(Clone)" : "wait 1");
        }
        Assert.Contains("cleared: " + MultiLanguageTable.GetText("all_cleared"), Commands.Show());
        Assert.False(shooter.bullet_msg_screen.activeSelf);
    }

    [Fact]
    public void A_fans_letter_comes_with_more_fans_and_returning_the_gift_pays_the_fan_back() {
        Girl girl = Play.Hire("LiveFansLetter");
        Globals.self.assist_idx = PlayerInfo.AssistTutorial.over;   // past the first goal of cash
        // Enough cash that returning the gift can always be paid.
        Globals.self.cash_amount = 1e6f;
        // With one letter already sent and fans at 2.5 × the base, the next letter comes and the
        // count reaches 2.
        Globals.self.fans_send_letter_times = 1;
        girl.girl_data.fans_data.fans_count = 2.5f * Globals.self.fans_send_letter_need_girl_fans_count_base;
        Play.Do("wait 1");
        FansLetterUI letter = Shown<FansLetterUI>();
        Assert.Equal(2, Globals.self.fans_send_letter_times);
        double cash = Globals.self.cash_amount;
        Play.Do("click return_money_btn");
        Assert.Equal(cash - letter.fans_letter.fans_money_used, (double)Globals.self.cash_amount, 1);
        Assert.Empty(Commands.Active<FansLetterUI>());
    }

    [Fact]
    public void A_random_event_happens_to_a_girl_with_enough_fans_when_its_time_comes() {
        Girl girl = Play.Hire("LiveRandomEvent");
        GirlData data = girl.girl_data;
        Globals.self.platform_level = 2;                    // 40000 fans: no platform level-up yet
        data.fans_data.fans_list[data.fans_data.fans_list.Keys.First()] = 40000;
        // An ETA of 1 makes the event due well within the three seconds waited.
        data.next_random_event_eta = 1;
        data.bad_public_opinion_data.index = 50;            // a bad public opinion makes it sure
        Play.Do("wait 3");
        RandomEventUI shown = Shown<RandomEventUI>();
        Assert.Same(data, shown.evt.girl_data_ref);
        Play.Do("click confirm_btn");
        Assert.Empty(Commands.Active<RandomEventUI>());
        Play.Do("wait 2");
        Assert.InRange(data.next_random_event_eta, 320, 480);   // the next event's time is drawn once the clock runs again
    }

    [Fact]
    public void On_her_birthday_a_girl_goes_live_with_another_and_their_gifts_are_collected_together() {
        OfficeScene office = Play.NewGame("LiveWith");
        Girl host = Play.Hire();
        Girl other = Play.Hire();
        Globals.self.assist_idx = PlayerInfo.AssistTutorial.over;   // past the first goal of cash
        // The birthday is set to tomorrow, so the day changes within the 30-second wait.
        DateTime tomorrow = Globals.self.date.AddDays(1);
        host.girl_data.birthday[0] = tomorrow.Month;
        host.girl_data.birthday[1] = tomorrow.Day;
        // Bounded to 30 seconds of play; any small window shown meanwhile is closed so the clock
        // goes on.
        for (int i = 0; i < 30 && !office.live_with_wnd.IsOpen(); i++) {
            Play.Do("wait 1");
            if (Commands.Active<SmallCommonWnd>().Any()) {
                Play.Do("click close_btn");                 // the birthday news: let her go live with another girl
            }
        }
        Assert.Same(host, office.live_with_wnd.host_girl_ref);
        Play.Do("click choose-btn");
        Assert.Same(other, host.another_girl_live_with);
        Assert.Same(host, other.another_girl_live_with);
        Assert.DoesNotContain(Commands.Active<Button>(), b => b.name == "choose-btn");   // the choice hides while the live runs
        // 61 one-second waits cover the longest live, which lasts 60 seconds.
        for (int i = 0; i < 61 && !office.live_with_wnd.collect_gifts_btn.gameObject.activeSelf; i++) {
            Play.Do("wait 1");                              // the live lasts 10 to 60 seconds
        }
        // Gift values are read before collecting, because collecting empties the live-with lists
        // (the host's is checked for 0 after).
        Func<Girl, float> gifts = g => g.girl_data.get_gifts_gain_total_value(g.girl_data.gift_gain_list_in_live_with);
        float value = gifts(host) + gifts(other);
        double cash = Globals.self.cash_amount;
        Play.Do("click collect_gifts_btn");
        Play.Do("click collect_btn");
        Assert.Equal(cash + value, (double)Globals.self.cash_amount, 1);
        Assert.Equal(0f, gifts(host));
        Assert.Null(host.another_girl_live_with);
        Assert.Null(other.another_girl_live_with);
    }

    // the rules the jobs rest on

    [Fact]
    public void A_punishment_that_cash_cannot_pay_on_top_of_a_debt_is_left_unpaid_and_closed() {
        OfficeScene office = Play.NewGame("LivePunishBroke");
        Girl girl = Play.Hire();
        // 100 cash against a 10000 debt cannot pay the punishment, so cash must still be 100
        // afterwards.
        Globals.self.cash_amount = 100;
        Globals.self.debt_cash = 10000;
        office.Punish(girl.girl_data);
        Play.Do("click accept_btn");
        Play.Do("wait 1");
        Assert.False(office.punish.IsOpen());
        Assert.Single(Commands.Active<OverCostUI>());       // then the cannot-pay pop-up, in turn
        Assert.Equal(100, (double)Globals.self.cash_amount, 1);
    }

    [Fact]
    public void A_fans_gift_is_not_returned_without_the_cash() {
        Girl girl = Play.Hire("LiveFansLetterNoCash");
        Globals.self.fans_send_letter_times = 1;
        girl.girl_data.fans_data.fans_count = 2.5f * Globals.self.fans_send_letter_need_girl_fans_count_base;
        Play.Do("wait 1");
        FansLetterUI letter = Shown<FansLetterUI>();
        // One short of the fan's money: the return is refused and the same letter stays shown.
        Globals.self.cash_amount = letter.fans_letter.fans_money_used - 1;
        Play.Do("click return_money_btn");
        Assert.Equal(letter.fans_letter.fans_money_used - 1, (double)Globals.self.cash_amount, 1);
        Assert.Same(letter, Shown<FansLetterUI>());
    }
}
