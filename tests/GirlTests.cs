/*
 * Checks a hired girl's life in the office: recruiting, her info and the girl list, arranging and
 * reporting her live program, training a program, and the snack tab's snacks, fitness and shoes.
 * Each test starts its own game, drives the windows with Play.Do, and checks GirlData, the global
 * cash and lists, and the text from Commands.Show. Price checks subtract from 50000, the cash
 * these tests start from, and the bought effects are checked after a later wait. OpenSnackTab acts
 * on the chosen girl, and each of its callers gets one from Play.Choose first.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

// recruit a girl, her info panel, the girl list, her live program, train, snack, fitness and shoes
public class GirlTests {

    // the train window of the chosen girl, on its snack tab (snacks, fitness and shoes)
    static void OpenSnackTab() {
        // The train window is given a wait to open before its tab is clicked.
        Play.Do("click transfigure_btn");
        Play.Do("wait 1");
        Play.Do("click snack_tab_btn");
    }

    [Fact]
    public void Recruit_hires_a_girl_into_a_free_room_after_her_thanks() {
        Play.NewGame("GirlRecruit");
        Play.Do("click recruit_btn");
        Assert.Contains("assistant_text: " + MultiLanguageTable.GetText("recruit_intro"), Commands.Show());
        Play.Do("click hire_btn");
        Play.Do("wait 1");
        Assert.Contains("thank_words: 谢谢老板！我会努力的！", Commands.Show());
        // She is not hired before confirm_btn; her thanks come first.
        Assert.Empty(Globals.self.GetHiredGirlList());

        Play.Do("click confirm_btn");
        GirlData girl = Globals.self.GetHiredGirlList().Single();
        // The first free room is index 0, and that room's data points back to her.
        Assert.Equal(0, girl.room_idx);
        Assert.False(girl.resume);
        Assert.Same(girl, Globals.self.room_data_list[0].girl_data_ref);
        Assert.False(Globals.office_scene.recruit.IsOpen());
    }

    [Fact]
    public void Touching_a_girl_in_her_room_opens_her_info() {
        GirlData girl = Play.Choose(Play.Hire("GirlInfo")).girl_data;
        GirlInfo info = Globals.office_scene.girl_info;
        Assert.True(info.IsOpen());
        // The info window holds the very Girl that was chosen.
        Assert.Same(girl.girl_ref, info.girl_ref);
        Assert.Contains("name_text: " + girl.stage_name, Commands.Show());
        Assert.Contains("program_name: 聊天（1）", Commands.Show());
    }

    [Fact]
    public void The_girl_list_has_a_row_for_each_hired_girl_that_opens_her_info() {
        GirlData girl = Play.Choose(Play.Hire("GirlList")).girl_data;
        // Escape closes her info so the girl list can be opened.
        Play.Do("key Escape");
        Play.Do("click girl_list_btn");
        Assert.Contains("girl_name: " + girl.stage_name, Commands.Show());
        Play.Do("click check_girl_in_girl_info_btn");
        Assert.True(Globals.office_scene.girl_info.IsOpen());
        // The row's button makes her the chosen girl again.
        Assert.Same(girl.girl_ref, Globals.office_scene.choosen_girl);
    }

    [Fact]
    public void A_new_live_arrangement_is_set_and_reported_after_72_game_hours() {
        GirlData girl = Play.Choose(Play.Hire("GirlArrange")).girl_data;   // shan_ni: talk, sleep, eat, taobao
        Play.Do("click arrange_live_btn");
        Play.Do("wait 1");
        Assert.Contains("option_prefab(Clone) (9)", Commands.Show());   // her programs, voices and clothes
        // Options count from 1, and talk comes first.
        Play.Do("click option_prefab(Clone) 2");            // sleep
        Play.Do("click decide_program_btn");
        Play.Do("wait 1");
        Play.Do("click option_prefab(Clone) 3");            // the voices none_voice, wordless, serious
        // Voices and then clothes share one count from 1. Three voices take 1 to 3, so 5 is the
        // second clothes entry.
        Play.Do("click option_prefab(Clone) 5");            // the clothes none_cloth_style, cloth_style_sweet_idol
        Play.Do("click all_decided_btn");
        Play.Do("wait 1");
        string shown = Commands.Show();
        Assert.Contains("program_name: 睡觉", shown);
        Assert.Contains("voice_name: 正经", shown);
        Assert.Contains("clothes_name: 甜心偶像装", shown);
        Play.Do("click confirm_btn");
        Play.Do("wait 2");                                  // the assistant's line of the wait for the report
        Play.Do("click click_continue_btn");
        // The new program, voice and clothes are all in place once the assistant's line is passed.
        Assert.Equal(LiveProgramData.LiveProgram.sleep, girl.live_programs.current);
        Assert.Equal(VoiceData.VoiceStyle.serious, girl.voices.current);
        Assert.Equal(ClothStyleData.ClothStyleType.cloth_style_sweet_idol, girl.clothes.current);
        Assert.Contains(girl, Globals.self.wait_for_report_girls);
        Assert.False(Globals.office_scene.arrange_live_program_wnd.IsOpen());

        // 75 is a little past the 72 hours of the report.
        Play.Do("wait 75");
        Assert.DoesNotContain(girl, Globals.self.wait_for_report_girls);
        // The report adds her arrangement to ArrangeHistoryList and takes her off
        // wait_for_report_girls.
        Assert.True(PlayerInfo.ArrangeHistoryList.is_arrange_contained(girl.generate_history()));
        Assert.Contains("title: " + MultiLanguageTable.GetText("arrange_data_reported_title"), Commands.Show());
    }

    // her bad public opinion goes down too, from the session she is hired in
    [Fact]
    public void Her_bad_opinion_stays_within_100_percent_over_days() {
        GirlData girl = Play.Choose(Play.Hire("GirlBadOpinion")).girl_data;
        Play.Do("wait 60");
        // The index is a fraction, so 100 percent is 1.
        Assert.InRange(girl.bad_public_opinion_data.index, 0f, 1f);
    }

    [Fact]
    public void An_arrangement_already_reported_needs_no_new_report() {
        GirlData girl = Play.Choose(Play.Hire("GirlArrangeKnown")).girl_data;
        Play.Do("click arrange_live_btn");
        Play.Do("wait 1");
        // Nothing is picked, so her program, voice and clothes stay as they were, and the confirm
        // asks for no report.
        Play.Do("click decide_program_btn");
        Play.Do("wait 1");
        Play.Do("click all_decided_btn");
        Play.Do("wait 1");
        Play.Do("click confirm_btn");
        Assert.DoesNotContain(girl, Globals.self.wait_for_report_girls);
        Assert.False(Globals.office_scene.arrange_live_program_wnd.IsOpen());
    }

    [Fact]
    public void Training_a_program_costs_cash_and_raises_its_level_when_the_time_is_over() {
        GirlData girl = Play.Choose(Play.Hire("GirlTrain")).girl_data;
        LiveProgramData talk = girl.live_programs.get_option_data_by_style(LiveProgramData.LiveProgram.talk);
        // The cost is read from the data so the shown price and the charge can both be checked
        // against it.
        float cost = talk.get_train_or_learn_cost();
        Play.Do("click transfigure_btn");
        Play.Do("wait 1");
        Assert.Contains("btn_text: 练习：￥" + cost, Commands.Show());   // the price of her next lesson of talk, in its own line
        Play.Do("click btn_dev");   // the first program of the list: talk
        Play.Do("wait 1");
        Play.Do("click confirm_btn");
        // The level is still 1 right after paying; it rises only after the wait that follows.
        Assert.Equal(50000 - cost, (float)Globals.self.cash_amount);
        Assert.Equal(1, talk.level);

        Play.Do("wait 1");
        Play.Do("click confirm_btn");   // the ability-up pop-up
        Play.Do("wait 5");
        // The training text is built from the program's name and its new level, both looked up in
        // MultiLanguageTable.
        Assert.Equal(2, talk.level);
        Assert.Contains("training_text: " + MultiLanguageTable.GetText("exercising_over_lv_up", MultiLanguageTable.GetText(talk.program.ToString()), MultiLanguageTable.GetText(talk.level.ToString())), Commands.Show());
    }

    [Fact]
    public void Training_without_the_cash_is_refused() {
        GirlData girl = Play.Choose(Play.Hire("GirlTrainPoor")).girl_data;
        // 100 does not cover a lesson, so nothing is charged, the level stays at 1 and she is not
        // training.
        Globals.self.cash_amount = 100;
        Play.Do("click transfigure_btn");
        Play.Do("wait 1");
        Play.Do("click btn_dev");
        Play.Do("wait 1");
        Play.Do("click confirm_btn");
        Play.Do("wait 5");
        Assert.Equal(100f, (float)Globals.self.cash_amount);
        Assert.Equal(1, girl.live_programs.get_option_data_by_style(LiveProgramData.LiveProgram.talk).level);
        Assert.DoesNotContain(girl, Globals.self.training_girls);
    }

    [Fact]
    public void Snacks_cost_cash_then_rest_her_and_make_her_heavier() {
        GirlData girl = Play.Choose(Play.Hire("GirlSnack")).girl_data;
        GirlData.AttractiveAbilityData.LookData look = girl.attractive_ability_data.look_data;
        float weight = look.weight;
        girl.tired = 0.5f;
        OpenSnackTab();
        Play.Do("click btn_dev");   // the first snack
        Play.Do("click amount_increase_btn");
        Play.Do("click confirm_btn");
        // One increase makes an amount of two, hence two snack prices, compared to 1 decimal.
        Assert.Equal(50000 - 2 * Globals.self.snack_list[0].get_price(), (float)Globals.self.cash_amount, 1);

        // Escape closes the window; the snacks act during the wait.
        Play.Do("key Escape");
        Play.Do("wait 10");
        Assert.True(look.weight > weight);
        Assert.True(girl.tired < 0.5f);
    }

    [Fact]
    public void A_girl_at_the_weight_limit_gets_no_snack() {
        GirlData girl = Play.Choose(Play.Hire("GirlSnackLimit")).girl_data;
        // She is put at the weight limit, so no snack is sold and neither cash nor weight changes.
        girl.attractive_ability_data.look_data.weight = 139.9f;
        OpenSnackTab();
        Play.Do("click btn_dev");
        Play.Do("click amount_increase_btn");
        Play.Do("click confirm_btn");
        Play.Do("wait 5");
        Assert.Equal(50000f, (float)Globals.self.cash_amount);
        Assert.Equal(139.9f, girl.attractive_ability_data.look_data.weight);
    }

    [Fact]
    public void Fitness_costs_cash_then_makes_her_thinner() {
        GirlData girl = Play.Choose(Play.Hire("GirlFitness")).girl_data;
        GirlData.AttractiveAbilityData.LookData look = girl.attractive_ability_data.look_data;
        float weight = look.weight, waist = look.waist;
        OpenSnackTab();
        Play.Do("click btn_dev 8");   // the first fitness, after the seven snacks
        Play.Do("wait 1");
        Play.Do("click confirm_btn");
        // Fitness(0) gives the price of the first fitness row.
        Assert.Equal(50000 - new Fitness(0).get_price(), (float)Globals.self.cash_amount, 1);

        Play.Do("wait 10");
        Assert.True(look.weight < weight);
        Assert.True(look.waist < waist);
    }

    [Fact]
    public void A_girl_at_the_thinness_limit_refuses_fitness() {
        GirlData girl = Play.Choose(Play.Hire("GirlFitnessLimit")).girl_data;
        // At this waist she refuses the fitness before any charge, and her waist stays the same.
        girl.attractive_ability_data.look_data.waist = 55.1f;
        OpenSnackTab();
        Play.Do("click btn_dev 8");
        Play.Do("wait 1");
        Assert.Contains("title: 我不想再练了", Commands.Show());
        Play.Do("click confirm_btn");
        Play.Do("wait 5");
        Assert.Equal(50000f, (float)Globals.self.cash_amount);
        Assert.Equal(55.1f, girl.attractive_ability_data.look_data.waist);
    }

    [Fact]
    public void New_shoes_cost_cash_and_are_worn_when_they_arrive() {
        GirlData girl = Play.Choose(Play.Hire("GirlShoes")).girl_data;
        OpenSnackTab();
        Play.Do("click btn_dev 11");   // the shoes, after the three fitness rows
        Play.Do("wait 1");
        Play.Do("click buy_btn");   // the first shoes that she does not wear
        Play.Do("wait 1");
        Play.Do("click confirm_btn");
        ShoesData shoes = girl.shoes_datas.get_option_data_by_style(ShoesData.ShoesStyle.sport_shoes);
        // The price charged is the shoes' train_cost.
        Assert.Equal(50000 - shoes.train_cost, (float)Globals.self.cash_amount, 1);
        // Until the shoes arrive she still wears none_shoes.
        Assert.Equal(ShoesData.ShoesStyle.none_shoes, girl.shoes_datas.current);

        Play.Do("wait 10");
        Assert.Equal(ShoesData.ShoesStyle.sport_shoes, girl.shoes_datas.current);
    }
}
