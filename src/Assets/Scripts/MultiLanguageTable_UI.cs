/*
 * Fills the table of MultiLanguageTable with the game's own UI text through add_ui_lines. Each key
 * maps to five strings: Simplified Chinese, English, Traditional Chinese, then two slots left
 * empty everywhere except "date". {0}, {1} and so on stand for values the caller supplies, as
 * FurnitureGameObj.effect_tip passes an effect's size to GetText with its key, and each language
 * may place them in its own order. Comment lines group the keys by the feature that shows them.
 */
using System.Collections.Generic;

public partial class MultiLanguageTable
{
	// the lines of the game's own UI: labels, tips, titles and the assistant's and girls' words
	void add_ui_lines()
	{
		// the office clock: year, month, day, hour
		table.Add("date", new string[] { "{0}年{1}月{2}日 {3}时", "{1}/{2}/{0} {3}:00", "{0}年{1}月{2}日 {3}時", "{0}年{1}月{2}日 {3}時", "{2}/{1}/{0} {3}:00" });
		// {0} is the art ability. The gaming, talk and looks lines below follow the same one-slot
		// label form.
		table.Add("art_ability_in_tooltip", new string[] {
			"才艺：{0}",
			"Art: {0}",
			"才藝：{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the base part and {1} the skill part. The English opens with a space and the
		// Chinese with full-width brackets, so the text is meant to follow another label.
		table.Add("attractive_ability_devided", new string[] {
			"（基础{0}+熟练{1}）",
			" (base {0} + skill {1})",
			"（基礎{0}+熟練{1}）",
			string.Empty,
			string.Empty
		});
		// {0} is the gaming ability, shown like the art line.
		table.Add("game_ability_in_tooltip", new string[] {
			"游戏：{0}",
			"Gaming: {0}",
			"遊戲：{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the talk ability.
		table.Add("talk_ability_in_tooltip", new string[] {
			"口才：{0}",
			"Talk: {0}",
			"口才：{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the looks score.
		table.Add("look_score_in_tooltip", new string[] {
			"颜值：{0}",
			"Looks: {0}",
			"顏值：{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the total face score; the two entries after it name where parts of it come from.
		table.Add("face_score_total_in_tooltip", new string[] {
			"脸蛋：{0}",
			"Face: {0}",
			"臉蛋：{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the face bonus from the streamer's items.
		table.Add("face_score_add_by_facility", new string[] {
			"道具加成：{0}",
			"From items: {0}",
			"道具加成：{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the face bonus from the room's furniture.
		table.Add("face_score_add_by_room_furniture", new string[] {
			"房间家具加成：{0}",
			"From room furniture: {0}",
			"房間傢俱加成：{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the current cup and {1} the original one. The next key is the one-slot form for
		// when nothing changed.
		table.Add("cup_has_up_in_tooltip", new string[] {
			"罩杯：{0}（原{1}）",
			"Cup: {0} (was {1})",
			"罩杯：{0}（原{1}）",
			string.Empty,
			string.Empty
		});
		table.Add("cup_has_not_up_in_tooltip", new string[] {
			"罩杯：{0}",
			"Cup: {0}",
			"罩杯：{0}",
			string.Empty,
			string.Empty
		});
		// {0} is in centimetres in every language.
		table.Add("waist_in_tooltip", new string[] {
			"腰围：{0}cm",
			"Waist: {0}cm",
			"腰圍：{0}cm",
			string.Empty,
			string.Empty
		});
		// {0} is in jin (斤); the English keeps the Chinese unit by name.
		table.Add("weight_in_tooltip", new string[] {
			"体重：{0}斤",
			"Weight: {0} jin",
			"體重：{0}斤",
			string.Empty,
			string.Empty
		});
		// {0} is the total, {1} the barefoot height and {2} the heel. With 165, 160 and 5 the
		// English reads "Height: 165cm (160cm + heels 5cm)".
		table.Add("height_has_up_in_tooltip", new string[] {
			"身高：{0}cm（{1}cm+鞋跟{2}cm）",
			"Height: {0}cm ({1}cm + heels {2}cm)",
			"身高：{0}cm（{1}cm+鞋跟{2}cm）",
			string.Empty,
			string.Empty
		});
		table.Add("height_has_not_up_in_tooltip", new string[] {
			"身高：{0}cm",
			"Height: {0}cm",
			"身高：{0}cm",
			string.Empty,
			string.Empty
		});
		// {0} is the charm value; the next key breaks it into parts.
		table.Add("attractive_ability_in_tooltip", new string[] {
			"魅力：{0}",
			"Charm: {0}",
			"魅力：{0}",
			string.Empty,
			string.Empty
		});
		// The four slots are art, gaming, talk and looks, in the same order in every language.
		table.Add("attractive_ability_part", new string[] {
			"才艺{0} 游戏{1} 口才{2} 颜值{3}",
			"Art {0}, Gaming {1}, Talk {2}, Looks {3}",
			"才藝{0} 遊戲{1} 口才{2} 顏值{3}",
			string.Empty,
			string.Empty
		});
		// 万 is ten thousand and the English writes W for it, so {0} = 3 means 30,000 viewers.
		table.Add("traffic_in_tooltip", new string[] {
			"流量：{0}万",
			"Traffic: {0}W",
			"流量：{0}萬",
			string.Empty,
			string.Empty
		});
		// Same 万/W unit as the traffic line.
		table.Add("base_traffic_in_tooltip", new string[] {
			"基础流量：{0}万",
			"Base traffic: {0}W",
			"基礎流量：{0}萬",
			string.Empty,
			string.Empty
		});
		table.Add("base_traffic_desc_in_tooltip", new string[] {
			"（主播自己带来的观众）",
			"(viewers the streamer brings herself)",
			"（主播自己帶來的觀衆）",
			string.Empty,
			string.Empty
		});
		// An indent for each persona line: a full-width space in the Chinese texts and two ASCII
		// spaces in the English.
		table.Add("persona_traffic_in_tooltip", new string[] {
			"　{0}",
			"  {0}",
			"　{0}",
			string.Empty,
			string.Empty
		});
		// {0} is in units of ten thousand, like the other traffic lines.
		table.Add("external_traffic_in_tooltip", new string[] {
			"外部流量：{0}万",
			"Outside traffic: {0}W",
			"外部流量：{0}萬",
			string.Empty,
			string.Empty
		});
		table.Add("external_traffic_desc_in_tooltip", new string[] {
			"（平台和其他渠道带来的观众）",
			"(viewers from the platform and other channels)",
			"（平臺和其他渠道帶來的觀衆）",
			string.Empty,
			string.Empty
		});
		// {0} is the signed platform's traffic in ten-thousands.
		table.Add("platform_traffic_transform_in_tooltip", new string[] {
			"签约平台流量：{0}万",
			"Signed platform's traffic: {0}W",
			"簽約平臺流量：{0}萬",
			string.Empty,
			string.Empty
		});
		// Same words as no_platform_signed further down, under a different key.
		table.Add("no_platform_yet", new string[] {
			"还没有签约平台",
			"No platform signed yet",
			"還沒有簽約平臺",
			string.Empty,
			string.Empty
		});
		// {0} is a number without its own percent sign; the text adds the %.
		table.Add("bad_public_opinion_index_in_tooltip", new string[] {
			"负面舆论：{0}%",
			"Bad public opinion: {0}%",
			"負面輿論：{0}%",
			string.Empty,
			string.Empty
		});
		// {0} is a rate per second, in percent.
		table.Add("bad_public_opinion_decrease_in_tooltip", new string[] {
			"负面舆论变化：{0}%/秒",
			"Bad public opinion change: {0}%/s",
			"負面輿論變化：{0}%/秒",
			string.Empty,
			string.Empty
		});
		table.Add("bad_public_opinion_decrease_by_time_in_tooltip", new string[] {
			"随时间消退",
			"Fades with time",
			"隨時間消退",
			string.Empty,
			string.Empty
		});
		table.Add("EQ_in_tooltip", new string[] {
			"情商：{0}",
			"EQ: {0}",
			"情商：{0}",
			string.Empty,
			string.Empty
		});
		// The Chinese counts people with 人, and the English gives the bare number.
		table.Add("management_count_in_tooltip", new string[] {
			"直播间管理员：{0}人",
			"Live room managers: {0}",
			"直播間管理員：{0}人",
			string.Empty,
			string.Empty
		});
		table.Add("PUA_decrease_bad_public_opinion_index_in_tooltip", new string[] {
			"老板的PUA：{0}",
			"Boss's PUA: {0}",
			"老闆的PUA：{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the time that remains.
		table.Add("recent_fans_meeting_in_tooltip", new string[] {
			"近期开过见面会（剩余{0}）",
			"Recent fan meeting ({0} left)",
			"近期開過見面會（剩餘{0}）",
			string.Empty,
			string.Empty
		});
		// The minus sign is in the text, so {0} should be a positive number.
		table.Add("fans_meeting_dec_ratio", new string[] {
			"负面舆论增长-{0}%",
			"Bad opinion growth -{0}%",
			"負面輿論增長-{0}%",
			string.Empty,
			string.Empty
		});
		// {0} is the fan count.
		table.Add("girl_fans_count", new string[] {
			"粉丝数：{0}",
			"Fans: {0}",
			"粉絲數：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("LivePrograms_in_bad_opinion_tooltip", new string[] {
			"直播节目：{0}",
			"Live program: {0}",
			"直播節目：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("Voices_in_bad_opinion_tooltip", new string[] {
			"声线：{0}",
			"Voice: {0}",
			"聲線：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("Clothes_in_bad_opinion_tooltip", new string[] {
			"服装：{0}",
			"Clothes: {0}",
			"服裝：{0}",
			string.Empty,
			string.Empty
		});
		// {0} is seconds; the Chinese forms wrap it in full-width brackets.
		table.Add("during_time", new string[] {
			"（剩余{0}秒）",
			"({0}s left)",
			"（剩餘{0}秒）",
			string.Empty,
			string.Empty
		});
		// {0} is fans gained per second.
		table.Add("fans_increase_in_tooltip", new string[] {
			"粉丝增长：{0}/秒",
			"Fans growth: {0}/s",
			"粉絲增長：{0}/秒",
			string.Empty,
			string.Empty
		});
		// {0} is the room's beauty value and {1} the resulting fan-growth percent.
		table.Add("room_beauty_effect_fans_increase", new string[] {
			"房间美观度{0}：粉丝增长{1}%",
			"Room beauty {0}: fans growth {1}%",
			"房間美觀度{0}：粉絲增長{1}%",
			string.Empty,
			string.Empty
		});
		// {0} is the exposure percent and {1} the fan-growth percent.
		table.Add("exposure_effect_fans_increase", new string[] {
			"曝光度{0}%：粉丝增长{1}%",
			"Exposure {0}%: fans growth {1}%",
			"曝光度{0}%：粉絲增長{1}%",
			string.Empty,
			string.Empty
		});
		table.Add("live_score_and_traffic_effect_fans_increase_in_tooltip", new string[] {
			"直播评分和流量决定粉丝增长",
			"Live score and traffic decide the fans growth",
			"直播評分和流量決定粉絲增長",
			string.Empty,
			string.Empty
		});
		// {0} is the number of viewers attracted; live_refuse_in_tooltip is its counterpart for
		// viewers turned away.
		table.Add("live_attractive_in_tooltip", new string[] {
			"吸引：{0}",
			"Attracts: {0}",
			"吸引：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("live_refuse_in_tooltip", new string[] {
			"劝退：{0}",
			"Turns away: {0}",
			"勸退：{0}",
			string.Empty,
			string.Empty
		});
		// {0} names the kind of fans and {1} gives their number.
		table.Add("fans_count_change", new string[] {
			"{0}粉丝：{1}",
			"{0} fans: {1}",
			"{0}粉絲：{1}",
			string.Empty,
			string.Empty
		});
		// {0} is the live score; the keys after it name the parts that add to it.
		table.Add("live_score_in_tooltip", new string[] {
			"直播评分：{0}",
			"Live score: {0}",
			"直播評分：{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the program's name.
		table.Add("live_program_base_live_score_add", new string[] {
			"节目{0}的基础分",
			"Base score of the program {0}",
			"節目{0}的基礎分",
			string.Empty,
			string.Empty
		});
		// {0} is the program's level.
		table.Add("program_level", new string[] {
			"节目等级{0}",
			"Program level {0}",
			"節目等級{0}",
			string.Empty,
			string.Empty
		});
		table.Add("sexy_live_in_tooltip", new string[] {
			"性感直播",
			"Sexy live",
			"性感直播",
			string.Empty,
			string.Empty
		});
		// {0} is the voice's level.
		table.Add("voice_level", new string[] {
			"声线等级{0}",
			"Voice level {0}",
			"聲線等級{0}",
			string.Empty,
			string.Empty
		});
		table.Add("girl_look_effect_in_tooltip", new string[] {
			"主播颜值",
			"Streamer's looks",
			"主播顏值",
			string.Empty,
			string.Empty
		});
		table.Add("mic_effect_in_tooltip", new string[] {
			"麦克风",
			"Microphone",
			"麥克風",
			string.Empty,
			string.Empty
		});
		table.Add("bg_board_effect_in_tooltip", new string[] {
			"背景布",
			"Backdrop",
			"背景布",
			string.Empty,
			string.Empty
		});
		table.Add("furnitures_effect_in_tooltip", new string[] {
			"房间家具",
			"Room furniture",
			"房間傢俱",
			string.Empty,
			string.Empty
		});
		table.Add("bad_public_opinion_effect_in_tooltip", new string[] {
			"负面舆论",
			"Bad public opinion",
			"負面輿論",
			string.Empty,
			string.Empty
		});
		// The plus sign is in the text, so {0} is the bare amount.
		table.Add("height_add_in_tooltip", new string[] {
			"身高+{0}cm",
			"Height +{0}cm",
			"身高+{0}cm",
			string.Empty,
			string.Empty
		});
		// No sign is written here, so {0} carries its own sign.
		table.Add("face_score_add_in_tooltip", new string[] {
			"脸蛋{0}",
			"Face {0}",
			"臉蛋{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the score added to singing lives.
		table.Add("MIC_effect_in_sing_in_tooltip", new string[] {
			"唱歌直播评分+{0}",
			"Singing live score +{0}",
			"唱歌直播評分+{0}",
			string.Empty,
			string.Empty
		});
		table.Add("MIC_effect_can_sing_better_in_tooltip", new string[] {
			"直播唱歌时评分更高",
			"Raises the score of singing lives",
			"直播唱歌時評分更高",
			string.Empty,
			string.Empty
		});
		table.Add("falsies_effect_in_tooltip", new string[] {
			"罩杯提升",
			"Raises the cup size",
			"罩杯提升",
			string.Empty,
			string.Empty
		});
		table.Add("desc_effect_in_tooltip", new string[] {
			"写作业和吃播的直播评分更高",
			"Raises the score of homework and eating lives",
			"寫作業和喫播的直播評分更高",
			string.Empty,
			string.Empty
		});
		table.Add("this_is_your_goal", new string[] {
			"这里会显示你的目标",
			"Your goals show here",
			"這裏會顯示你的目標",
			string.Empty,
			string.Empty
		});
		// {0} is the amount. The Chinese follows it with 元, and the English has no unit.
		table.Add("take_help_moeny_from_company", new string[] {
			"收下公司的{0}元启动资金",
			"Take the company's start-up cash of {0}",
			"收下公司的{0}元啓動資金",
			string.Empty,
			string.Empty
		});
		// {0} is the number of gifts to develop.
		table.Add("develop_a_gift", new string[] {
			"研发{0}个礼物",
			"Develop {0} gifts",
			"研發{0}個禮物",
			string.Empty,
			string.Empty
		});
		// {0} is the cash goal; the goal also needs the debt paid off.
		table.Add("first_kpi_target", new string[] {
			"现金达到{0}元，并还清债务",
			"Have {0} in cash and no debt",
			"現金達到{0}元，並還清債務",
			string.Empty,
			string.Empty
		});
		// {0} is the same start-up amount as in take_help_moeny_from_company.
		table.Add("click_to_get_init_cash_by_company", new string[] {
			"点击领取公司的{0}元启动资金",
			"Click to get the company's start-up cash of {0}",
			"點擊領取公司的{0}元啓動資金",
			string.Empty,
			string.Empty
		});
		table.Add("no_target", new string[] {
			"暂无目标",
			"No goals for now",
			"暫無目標",
			string.Empty,
			string.Empty
		});
		// {0} is days. The Chinese puts the count after 还有, and the English leads with it.
		table.Add("day_to_ceremony", new string[] {
			"距离直播盛典还有{0}天",
			"{0} days to the awards",
			"距離直播盛典還有{0}天",
			string.Empty,
			string.Empty
		});
		// {0} is months; day_to_pay_debt below is the same line in days.
		table.Add("month_to_pay_debt", new string[] {
			"距离还款还有{0}个月",
			"{0} months to repay the debt",
			"距離還款還有{0}個月",
			string.Empty,
			string.Empty
		});
		table.Add("day_to_pay_debt", new string[] {
			"距离还款还有{0}天",
			"{0} days to repay the debt",
			"距離還款還有{0}天",
			string.Empty,
			string.Empty
		});
		// {0} is the person to add.
		table.Add("target_new_wechats", new string[] {
			"加{0}的微信",
			"Add {0} on WeChat",
			"加{0}的微信",
			string.Empty,
			string.Empty
		});
		// {0} is the boss's level.
		table.Add("boss_level", new string[] {
			"老板等级：{0}",
			"Boss level: {0}",
			"老闆等級：{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the current experience and {1} the amount needed, as in 40/100.
		table.Add("EXP_in_tooltip", new string[] {
			"经验：{0}/{1}",
			"EXP: {0}/{1}",
			"經驗：{0}/{1}",
			string.Empty,
			string.Empty
		});
		table.Add("click_here_to_enter_boss_wnd", new string[] {
			"点击这里查看老板能力",
			"Click here to see the boss's abilities",
			"點擊這裏查看老闆能力",
			string.Empty,
			string.Empty
		});
		// {0} is the number of unspent ability points.
		table.Add("boss_ability_point", new string[] {
			"可用能力点：{0}",
			"Ability points: {0}",
			"可用能力點：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("all_targets", new string[] {
			"全部目标",
			"All goals",
			"全部目標",
			string.Empty,
			string.Empty
		});
		table.Add("Facilities", new string[] {
			"道具",
			"Items",
			"道具",
			string.Empty,
			string.Empty
		});
		// This key uses hyphens, and lookups must spell it exactly so.
		table.Add("thanks-for-new-facility", new string[] {
			"谢谢老板给我买新道具！",
			"Thanks for the new item, boss!",
			"謝謝老闆給我買新道具！",
			string.Empty,
			string.Empty
		});
		table.Add("Clothes", new string[] {
			"服装",
			"Clothes",
			"服裝",
			string.Empty,
			string.Empty
		});
		table.Add("thanks-for-new-cloth", new string[] {
			"谢谢老板给我买新衣服！",
			"Thanks for the new clothes, boss!",
			"謝謝老闆給我買新衣服！",
			string.Empty,
			string.Empty
		});
		table.Add("btn_learn", new string[] {
			"学习",
			"Learn",
			"學習",
			string.Empty,
			string.Empty
		});
		table.Add("thank_for_training", new string[] {
			"谢谢老板，我会努力练习的！",
			"Thanks, boss! I'll practise hard!",
			"謝謝老闆，我會努力練習的！",
			string.Empty,
			string.Empty
		});
		table.Add("exercise", new string[] {
			"练习",
			"Practise",
			"練習",
			string.Empty,
			string.Empty
		});
		table.Add("you_deserve_invest", new string[] {
			"你值得这份投资",
			"You're worth it",
			"你值得這份投資",
			string.Empty,
			string.Empty
		});
		table.Add("wait_for_new_facility", new string[] {
			"正在等待新道具送到……",
			"Waiting for the new item...",
			"正在等待新道具送到……",
			string.Empty,
			string.Empty
		});
		table.Add("wait_for_new_cloth", new string[] {
			"正在等待新衣服送到……",
			"Waiting for the new clothes...",
			"正在等待新衣服送到……",
			string.Empty,
			string.Empty
		});
		table.Add("in_learning", new string[] {
			"正在学习中……",
			"Learning...",
			"正在學習中……",
			string.Empty,
			string.Empty
		});
		table.Add("in_exercising", new string[] {
			"正在练习中……",
			"Practising...",
			"正在練習中……",
			string.Empty,
			string.Empty
		});
		table.Add("facility_arrived", new string[] {
			"新道具到了！",
			"The new item is here!",
			"新道具到了！",
			string.Empty,
			string.Empty
		});
		// {0} is the item's name. cloth_arrive further on has the same texts.
		table.Add("facility_arrive", new string[] {
			"{0}已送到",
			"{0} has arrived",
			"{0}已送到",
			string.Empty,
			string.Empty
		});
		table.Add("learn_over", new string[] {
			"我学会了！",
			"I've learned it!",
			"我學會了！",
			string.Empty,
			string.Empty
		});
		// {0} is what was learned and {1} the new level.
		table.Add("learn_over_lv_up", new string[] {
			"{0}学会了，等级：{1}",
			"Learned {0}, level: {1}",
			"{0}學會了，等級：{1}",
			string.Empty,
			string.Empty
		});
		table.Add("exercising_over", new string[] {
			"练习完了！",
			"Practice done!",
			"練習完了！",
			string.Empty,
			string.Empty
		});
		// {0} is what was practised and {1} the level it reached.
		table.Add("exercising_over_lv_up", new string[] {
			"{0}练习完成，等级提升到{1}",
			"{0} practised, now level {1}",
			"{0}練習完成，等級提升到{1}",
			string.Empty,
			string.Empty
		});
		table.Add("cloth_arrived", new string[] {
			"新衣服到了！",
			"The new clothes are here!",
			"新衣服到了！",
			string.Empty,
			string.Empty
		});
		table.Add("cloth_arrive", new string[] {
			"{0}已送到",
			"{0} has arrived",
			"{0}已送到",
			string.Empty,
			string.Empty
		});
		table.Add("you_are_our_fortune", new string[] {
			"你是我们公司的福星",
			"You're our lucky star",
			"你是我們公司的福星",
			string.Empty,
			string.Empty
		});
		// {0} goes before 队 in Chinese but after "Team" in English.
		table.Add("team-name", new string[] {
			"{0}队",
			"Team {0}",
			"{0}隊",
			string.Empty,
			string.Empty
		});
		// {0} is the score.
		table.Add("score", new string[] {
			"得分：{0}",
			"Score: {0}",
			"得分：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("ChooseLiveWith-intro", new string[] {
			"选一位主播和她一起连麦直播吧",
			"Choose a streamer to go live with her",
			"選一位主播和她一起連麥直播吧",
			string.Empty,
			string.Empty
		});
		table.Add("in-rest", new string[] {
			"休假中",
			"On holiday",
			"休假中",
			string.Empty,
			string.Empty
		});
		table.Add("in-training", new string[] {
			"训练中",
			"Training",
			"訓練中",
			string.Empty,
			string.Empty
		});
		table.Add("live-with", new string[] {
			"连麦",
			"Go live together",
			"連麥",
			string.Empty,
			string.Empty
		});
		// {0} is the talk level.
		table.Add("girl_talk_level", new string[] {
			"聊天等级：{0}",
			"Talk level: {0}",
			"聊天等級：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("LiveWith-ing", new string[] {
			"连麦直播进行中，看看谁收到的礼物更多！",
			"The joint live is on: let's see who gets more gifts!",
			"連麥直播進行中，看看誰收到的禮物更多！",
			string.Empty,
			string.Empty
		});
		table.Add("LiveWith-counter-end", new string[] {
			"连麦结束",
			"Joint live over",
			"連麥結束",
			string.Empty,
			string.Empty
		});
		table.Add("collect-live-gifts", new string[] {
			"收取礼物",
			"Collect the gifts",
			"收取禮物",
			string.Empty,
			string.Empty
		});
		// {0} is the winner's name.
		table.Add("LiveWith-end", new string[] {
			"连麦结束了，{0}赢了！",
			"The joint live is over, and {0} won!",
			"連麥結束了，{0}贏了！",
			string.Empty,
			string.Empty
		});
		// {0} is one streamer's name. The Chinese adds 她们 to mean her and her partner, and the
		// English spells the partner out.
		table.Add("LiveWith-bad-end", new string[] {
			"连麦结束了，{0}她们没有收到礼物……",
			"The joint live is over, and neither {0} nor her partner got any gifts...",
			"連麥結束了，{0}她們沒有收到禮物……",
			string.Empty,
			string.Empty
		});
		// {0} is the total value of the gifts.
		table.Add("total-gifts-value", new string[] {
			"礼物总价值：{0}",
			"Total gift value: {0}",
			"禮物總價值：{0}",
			string.Empty,
			string.Empty
		});
		// The English leaves the year bare, while both Chinese forms add 年.
		table.Add("date_year", new string[] {
			"{0}年",
			"{0}",
			"{0}年",
			string.Empty,
			string.Empty
		});
		// {0} is the month number.
		table.Add("date_month", new string[] {
			"{0}月",
			"Month {0}",
			"{0}月",
			string.Empty,
			string.Empty
		});
		table.Add("out_title", new string[] {
			"支出",
			"Expenses",
			"支出",
			string.Empty,
			string.Empty
		});
		table.Add("in_title", new string[] {
			"收入",
			"Income",
			"收入",
			string.Empty,
			string.Empty
		});
		table.Add("rent", new string[] {
			"房租",
			"Rent",
			"房租",
			string.Empty,
			string.Empty
		});
		table.Add("salary", new string[] {
			"工资",
			"Salaries",
			"工資",
			string.Empty,
			string.Empty
		});
		table.Add("water_gas_power", new string[] {
			"水电燃气",
			"Utilities",
			"水電燃氣",
			string.Empty,
			string.Empty
		});
		table.Add("net", new string[] {
			"网费",
			"Internet",
			"網費",
			string.Empty,
			string.Empty
		});
		table.Add("office_stuff", new string[] {
			"办公用品",
			"Office supplies",
			"辦公用品",
			string.Empty,
			string.Empty
		});
		table.Add("snacks", new string[] {
			"零食",
			"Snacks",
			"零食",
			string.Empty,
			string.Empty
		});
		table.Add("cleaning", new string[] {
			"保洁",
			"Cleaning",
			"保潔",
			string.Empty,
			string.Empty
		});
		table.Add("debt", new string[] {
			"债务",
			"Debt",
			"債務",
			string.Empty,
			string.Empty
		});
		table.Add("sum_cash", new string[] {
			"现金总额",
			"Total cash",
			"現金總額",
			string.Empty,
			string.Empty
		});
		// {0} is the sum to pay. The full-width ￥ sign is used in all three languages.
		table.Add("out_btn_text", new string[] {
			"支付￥{0}",
			"Pay ￥{0}",
			"支付￥{0}",
			string.Empty,
			string.Empty
		});
		table.Add("finance_intro", new string[] {
			"老板，这是本月的收支，确认后支付吧。",
			"Boss, here are this month's accounts. Check them and pay.",
			"老闆，這是本月的收支，確認後支付吧。",
			string.Empty,
			string.Empty
		});
		table.Add("live_room_mgrs_salary_sum", new string[] {
			"直播间管理员工资",
			"Live room managers' salaries",
			"直播間管理員工資",
			string.Empty,
			string.Empty
		});
		// {0} is the office level and {1} the monthly rent.
		table.Add("rent_detail", new string[] {
			"{0}级办公室的月租：￥{1}",
			"Monthly rent of a level {0} office: ￥{1}",
			"{0}級辦公室的月租：￥{1}",
			string.Empty,
			string.Empty
		});
		// {0} is the number of staff the fee is counted for.
		table.Add("net_detail", new string[] {
			"按{0}名员工计算的网费",
			"Internet fee for {0} staff",
			"按{0}名員工計算的網費",
			string.Empty,
			string.Empty
		});
		// {0} is the value of the gifts collected at month end.
		table.Add("collect_all_gift_in_month_end", new string[] {
			"月底收取了所有礼物：￥{0}",
			"All gifts collected at month end: ￥{0}",
			"月底收取了所有禮物：￥{0}",
			string.Empty,
			string.Empty
		});
		table.Add("not_enough_money", new string[] {
			"资金不足",
			"Not Enough Money",
			"資金不足",
			string.Empty,
			string.Empty
		});
		table.Add("not_enough_money_desc", new string[] {
			"老板，公司的钱不够支付这个月的开销了……",
			"Boss, the company can't pay this month's bills...",
			"老闆，公司的錢不夠支付這個月的開銷了……",
			string.Empty,
			string.Empty
		});
		// {0} is how much cash is missing.
		table.Add("cash_gap", new string[] {
			"缺口：￥{0}",
			"Shortfall: ￥{0}",
			"缺口：￥{0}",
			string.Empty,
			string.Empty
		});
		table.Add("what_do_i_do", new string[] {
			"怎么办？",
			"What do I do?",
			"怎麼辦？",
			string.Empty,
			string.Empty
		});
		table.Add("investment", new string[] {
			"投资",
			"Investment",
			"投資",
			string.Empty,
			string.Empty
		});
		// {0} is the number of investments still available.
		table.Add("debt_warning_easy_mode", new string[] {
			"你的家人愿意给公司投资，还剩{0}次机会。",
			"Your family will invest in the company. {0} chances left.",
			"你的家人願意給公司投資，還剩{0}次機會。",
			string.Empty,
			string.Empty
		});
		// {0} is the amount invested.
		table.Add("receive_investment", new string[] {
			"收到投资：￥{0}",
			"Investment received: ￥{0}",
			"收到投資：￥{0}",
			string.Empty,
			string.Empty
		});
		table.Add("debt_warning_overcost_too_many_times", new string[] {
			"你入不敷出太多次了，家里不再投资，只能借钱了。",
			"You've overspent too many times. Your family won't invest any more, so you have to borrow.",
			"你入不敷出太多次了，家裏不再投資，只能借錢了。",
			string.Empty,
			string.Empty
		});
		// {0} is the amount borrowed.
		table.Add("receive_debt", new string[] {
			"借款：￥{0}",
			"Loan: ￥{0}",
			"借款：￥{0}",
			string.Empty,
			string.Empty
		});
		table.Add("debt_warning", new string[] {
			"你爸爸借钱给公司周转，但是要按时还清。",
			"Your dad lends the company money, but it must be paid back in time.",
			"你爸爸借錢給公司週轉，但是要按時還清。",
			string.Empty,
			string.Empty
		});
		table.Add("thanks_dad", new string[] {
			"谢谢爸爸",
			"Thanks, Dad",
			"謝謝爸爸",
			string.Empty,
			string.Empty
		});
		table.Add("refuse_dad", new string[] {
			"我不要",
			"No, thanks",
			"我不要",
			string.Empty,
			string.Empty
		});
		// The English opens with a space, and the Chinese with full-width brackets, so it is
		// appended to a button label.
		table.Add("cant_refuse", new string[] {
			"（无法拒绝）",
			" (can't refuse)",
			"（無法拒絕）",
			string.Empty,
			string.Empty
		});
		table.Add("clear_debt", new string[] {
			"还清债务",
			"Pay off the debt",
			"還清債務",
			string.Empty,
			string.Empty
		});
		// {0} is the month and {1} the day. The English writes month/day, and the Chinese 月 then
		// 日.
		table.Add("birthday_date", new string[] {
			"生日：{0}月{1}日",
			"Birthday: {0}/{1}",
			"生日：{0}月{1}日",
			string.Empty,
			string.Empty
		});
		// {0} is the monthly salary.
		table.Add("salary_monthly", new string[] {
			"月薪：￥{0}",
			"Monthly salary: ￥{0}",
			"月薪：￥{0}",
			string.Empty,
			string.Empty
		});
		// {0} takes the male or female text below.
		table.Add("girl_info_sex", new string[] {
			"性别：{0}",
			"Sex: {0}",
			"性別：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("male", new string[] {
			"男",
			"Male",
			"男",
			string.Empty,
			string.Empty
		});
		table.Add("female", new string[] {
			"女",
			"Female",
			"女",
			string.Empty,
			string.Empty
		});
		// {0} is the program and {1} the tiredness percent it adds.
		table.Add("tired_increase_by_program_in_tooltip", new string[] {
			"直播{0}：疲劳+{1}%",
			"Live {0}: tiredness +{1}%",
			"直播{0}：疲勞+{1}%",
			string.Empty,
			string.Empty
		});
		// {0} is the ability's name and {1} the percent change.
		table.Add("boss_manage_ability_effect_tired_increase", new string[] {
			"老板的{0}：疲劳增长{1}%",
			"Boss's {0}: tiredness growth {1}%",
			"老闆的{0}：疲勞增長{1}%",
			string.Empty,
			string.Empty
		});
		// {0} is the room's comfort and {1} the recovery percent.
		table.Add("room_comfort_effect_tired_increase", new string[] {
			"房间舒适度{0}：疲劳恢复{1}%",
			"Room comfort {0}: tiredness recovery {1}%",
			"房間舒適度{0}：疲勞恢復{1}%",
			string.Empty,
			string.Empty
		});
		// The minus is in the text, so {0} is positive.
		table.Add("too_tired_to_decrease_satisfaction", new string[] {
			"太累了，满意度-{0}%",
			"Too tired: satisfaction -{0}%",
			"太累了，滿意度-{0}%",
			string.Empty,
			string.Empty
		});
		table.Add("room_comfort_effect_satisfaction_decrease", new string[] {
			"房间舒适度{0}：满意度下降{1}%",
			"Room comfort {0}: satisfaction loss {1}%",
			"房間舒適度{0}：滿意度下降{1}%",
			string.Empty,
			string.Empty
		});
		// The plus is in the text, so {0} is positive.
		table.Add("exposuring_in_tooltip", new string[] {
			"曝光中：粉丝增长+{0}%",
			"Exposure on: fans growth +{0}%",
			"曝光中：粉絲增長+{0}%",
			string.Empty,
			string.Empty
		});
		table.Add("girl_is_not_exposuring", new string[] {
			"当前没有曝光",
			"No exposure now",
			"當前沒有曝光",
			string.Empty,
			string.Empty
		});
		// {0} is the time left. The English puts it after "in", and the Chinese before 后.
		table.Add("wait_for_report_time_count", new string[] {
			"粉丝报告：{0}后",
			"Fans report in {0}",
			"粉絲報告：{0}後",
			string.Empty,
			string.Empty
		});
		// {0} is the stage name.
		table.Add("girl_stage_name", new string[] {
			"艺名：{0}",
			"Stage name: {0}",
			"藝名：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("room_mgr_count", new string[] {
			"直播间管理员：{0}人",
			"Live room managers: {0}",
			"直播間管理員：{0}人",
			string.Empty,
			string.Empty
		});
		table.Add("welcome_award_name", new string[] {
			"欢迎来到直播盛典",
			"Welcome to the Streaming Awards",
			"歡迎來到直播盛典",
			string.Empty,
			string.Empty
		});
		// {0} is the winner, {1} the data line and {2} the award's name. The English "with {1}"
		// reads well with the winner-data lines below, which start in lower case for that reason.
		table.Add("congratulations_host_ceremony", new string[] {
			"恭喜{0}以{1}获得{2}！",
			"Congratulations to {0}, with {1}, on winning {2}!",
			"恭喜{0}以{1}獲得{2}！",
			string.Empty,
			string.Empty
		});
		// {0} is the award's name.
		table.Add("award_record_winner", new string[] {
			"获得{0}",
			"Won {0}",
			"獲得{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the award's name.
		table.Add("self_win", new string[] {
			"恭喜老板！我们获得了{0}！",
			"Congratulations, boss! We won {0}!",
			"恭喜老闆！我們獲得了{0}！",
			string.Empty,
			string.Empty
		});
		table.Add("self_win_btn_text", new string[] {
			"太好了",
			"Great",
			"太好了",
			string.Empty,
			string.Empty
		});
		// {0} is the prize money.
		table.Add("cash_increase", new string[] {
			"奖金：￥{0}",
			"Prize money: ￥{0}",
			"獎金：￥{0}",
			string.Empty,
			string.Empty
		});
		table.Add("exposure_all", new string[] {
			"所有主播获得曝光",
			"All streamers get exposure",
			"所有主播獲得曝光",
			string.Empty,
			string.Empty
		});
		table.Add("exposure_winner", new string[] {
			"获奖主播获得曝光",
			"The winner gets exposure",
			"獲獎主播獲得曝光",
			string.Empty,
			string.Empty
		});
		// {0} is the award's name.
		table.Add("award_record_nomination", new string[] {
			"{0}提名",
			"Nominated for {0}",
			"{0}提名",
			string.Empty,
			string.Empty
		});
		// {0} is our rank among the nominees.
		table.Add("self_nomination", new string[] {
			"我们排在第{0}名，获得了提名！",
			"We came in at number {0} and got a nomination!",
			"我們排在第{0}名，獲得了提名！",
			string.Empty,
			string.Empty
		});
		table.Add("self_nomination_btn_text", new string[] {
			"不错",
			"Not bad",
			"不錯",
			string.Empty,
			string.Empty
		});
		table.Add("self_lose", new string[] {
			"这次没有获奖，下次继续努力吧。",
			"No award this time. Let's try harder next time.",
			"這次沒有獲獎，下次繼續努力吧。",
			string.Empty,
			string.Empty
		});
		table.Add("self_lose_btn_text", new string[] {
			"下次努力",
			"Next time",
			"下次努力",
			string.Empty,
			string.Empty
		});
		// {0} is our rank; self_rank_no is the line for outside the top ten.
		table.Add("self_rank", new string[] {
			"我们的排名：第{0}名",
			"Our rank: No. {0}",
			"我們的排名：第{0}名",
			string.Empty,
			string.Empty
		});
		table.Add("self_rank_no", new string[] {
			"我们未进入前十",
			"We're not in the top ten",
			"我們未進入前十",
			string.Empty,
			string.Empty
		});
		// {0} is the list number and {1} the name, as in "3. Sunny".
		table.Add("item_name", new string[] {
			"{0}. {1}",
			"{0}. {1}",
			"{0}. {1}",
			string.Empty,
			string.Empty
		});
		// {0} is what she earned this month.
		table.Add("girl_earned_during_month_text", new string[] {
			"她这个月赚了：￥{0}",
			"She earned this month: ￥{0}",
			"她這個月賺了：￥{0}",
			string.Empty,
			string.Empty
		});
		table.Add("ask_salary_intro", new string[] {
			"主播们都在看你怎么对待她们的付出。",
			"The streamers are watching how you reward their work.",
			"主播們都在看你怎麼對待她們的付出。",
			string.Empty,
			string.Empty
		});
		table.Add("reward", new string[] {
			"奖励",
			"Reward",
			"獎勵",
			string.Empty,
			string.Empty
		});
		table.Add("i-want-to-raise", new string[] {
			"老板，我想要涨工资。",
			"Boss, I'd like a raise.",
			"老闆，我想要漲工資。",
			string.Empty,
			string.Empty
		});
		table.Add("thank-for-salary", new string[] {
			"谢谢老板！",
			"Thank you, boss!",
			"謝謝老闆！",
			string.Empty,
			string.Empty
		});
		table.Add("salary_adjust", new string[] {
			"调整工资",
			"Adjust Salary",
			"調整工資",
			string.Empty,
			string.Empty
		});
		table.Add("give_awards", new string[] {
			"发奖金",
			"Give a Bonus",
			"發獎金",
			string.Empty,
			string.Empty
		});
		// {0} is the salary now; current-awards below shows the bonus the same way.
		table.Add("current-salary", new string[] {
			"当前工资：￥{0}",
			"Current salary: ￥{0}",
			"當前工資：￥{0}",
			string.Empty,
			string.Empty
		});
		table.Add("current-awards", new string[] {
			"奖金：￥{0}",
			"Bonus: ￥{0}",
			"獎金：￥{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the lowest salary allowed.
		table.Add("lowest_salary", new string[] {
			"工资不能低于￥{0}",
			"The salary can't be less than ￥{0}",
			"工資不能低於￥{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the streamer's name and {1} the new, lower salary.
		table.Add("decrease_salary_text", new string[] {
			"确定要把{0}的工资降到￥{1}吗？",
			"Cut {0}'s salary to ￥{1}?",
			"確定要把{0}的工資降到￥{1}嗎？",
			string.Empty,
			string.Empty
		});
		// The minus is in the text, so {0} is positive.
		table.Add("girl_salary_be_refused", new string[] {
			"她很失望，满意度-{0}%",
			"She's disappointed: satisfaction -{0}%",
			"她很失望，滿意度-{0}%",
			string.Empty,
			string.Empty
		});
		table.Add("buy_facility", new string[] {
			"购买道具",
			"Buy items",
			"購買道具",
			string.Empty,
			string.Empty
		});
		table.Add("train_program", new string[] {
			"训练节目",
			"Train programs",
			"訓練節目",
			string.Empty,
			string.Empty
		});
		table.Add("train_voice", new string[] {
			"训练声线",
			"Train voices",
			"訓練聲線",
			string.Empty,
			string.Empty
		});
		table.Add("buy_clothes", new string[] {
			"购买服装",
			"Buy clothes",
			"購買服裝",
			string.Empty,
			string.Empty
		});
		table.Add("btn_buy", new string[] {
			"购买",
			"Buy",
			"購買",
			string.Empty,
			string.Empty
		});
		table.Add("exchange", new string[] {
			"更换",
			"Change",
			"更換",
			string.Empty,
			string.Empty
		});
		// {0} is the level number.
		table.Add("level", new string[] {
			"等级{0}",
			"Level {0}",
			"等級{0}",
			string.Empty,
			string.Empty
		});
		table.Add("need_high_level_office", new string[] {
			"需要更高级的办公室",
			"Needs a better office",
			"需要更高級的辦公室",
			string.Empty,
			string.Empty
		});
		table.Add("already_buy", new string[] {
			"已购买",
			"Bought",
			"已購買",
			string.Empty,
			string.Empty
		});
		table.Add("no_train", new string[] {
			"未训练",
			"Not trained",
			"未訓練",
			string.Empty,
			string.Empty
		});
		table.Add("already_train", new string[] {
			"已训练",
			"Trained",
			"已訓練",
			string.Empty,
			string.Empty
		});
		// {0} is the cost of new resumes.
		table.Add("refresh_cost", new string[] {
			"刷新简历：￥{0}",
			"New resumes: ￥{0}",
			"刷新簡歷：￥{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the age.
		table.Add("recruit_age", new string[] {
			"年龄：{0}",
			"Age: {0}",
			"年齡：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("recruit_sex", new string[] {
			"性别：{0}",
			"Sex: {0}",
			"性別：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("recruit_cup", new string[] {
			"罩杯：{0}",
			"Cup: {0}",
			"罩杯：{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the salary the applicant asks for.
		table.Add("hire_salary", new string[] {
			"期望月薪：￥{0}",
			"Salary wanted: ￥{0}",
			"期望月薪：￥{0}",
			string.Empty,
			string.Empty
		});
		table.Add("no_voice_skill", new string[] {
			"无声线技能",
			"No voice skills",
			"無聲線技能",
			string.Empty,
			string.Empty
		});
		table.Add("all_hired_tip", new string[] {
			"所有主播都已签约",
			"Every streamer has been hired",
			"所有主播都已簽約",
			string.Empty,
			string.Empty
		});
		table.Add("cheer_for_all_hired", new string[] {
			"老板，所有的主播都已经加入我们公司了！",
			"Boss, every streamer has joined our company!",
			"老闆，所有的主播都已經加入我們公司了！",
			string.Empty,
			string.Empty
		});
		table.Add("all_hired_this_month", new string[] {
			"本月的简历都看完了",
			"No more resumes this month",
			"本月的簡歷都看完了",
			string.Empty,
			string.Empty
		});
		table.Add("new_girl_wait_till_refresh", new string[] {
			"老板，等下个月会有新的简历，也可以花钱刷新。",
			"Boss, new resumes come next month, or you can pay for new ones now.",
			"老闆，等下個月會有新的簡歷，也可以花錢刷新。",
			string.Empty,
			string.Empty
		});
		table.Add("recruit_intro", new string[] {
			"老板，这些是来应聘的主播，看看有没有合适的吧。",
			"Boss, these streamers want to join us. See if any of them fits.",
			"老闆，這些是來應聘的主播，看看有沒有合適的吧。",
			string.Empty,
			string.Empty
		});
		table.Add("tired_recover", new string[] {
			"疲劳恢复：",
			"Tiredness recovered: ",
			"疲勞恢復：",
			string.Empty,
			string.Empty
		});
		table.Add("social_train_working", new string[] {
			"老板，我会好好学习社交技巧的！",
			"Boss, I'll learn my social skills well!",
			"老闆，我會好好學習社交技巧的！",
			string.Empty,
			string.Empty
		});
		table.Add("good", new string[] {
			"好的",
			"Good",
			"好的",
			string.Empty,
			string.Empty
		});
		table.Add("client_inputing", new string[] {
			"对方正在输入……",
			"The client is typing...",
			"對方正在輸入……",
			string.Empty,
			string.Empty
		});
		// {0} is the streamer's name.
		table.Add("girl_inputing", new string[] {
			"{0}正在输入……",
			"{0} is typing...",
			"{0}正在輸入……",
			string.Empty,
			string.Empty
		});
		table.Add("thank_for_long_term_client_advice", new string[] {
			"谢谢老板的建议，他成了我的长期客户！",
			"Thanks for the advice, boss. He's become my long-term client!",
			"謝謝老闆的建議，他成了我的長期客戶！",
			string.Empty,
			string.Empty
		});
		table.Add("long_term_client_title", new string[] {
			"长期客户",
			"Long-term Client",
			"長期客戶",
			string.Empty,
			string.Empty
		});
		table.Add("long_term_client_succeed", new string[] {
			"成功发展了一位长期客户",
			"A long-term client won",
			"成功發展了一位長期客戶",
			string.Empty,
			string.Empty
		});
		table.Add("ability_add", new string[] {
			"能力提升",
			"Abilities Up",
			"能力提升",
			string.Empty,
			string.Empty
		});
		table.Add("art_base_ability", new string[] {
			"才艺",
			"Art",
			"才藝",
			string.Empty,
			string.Empty
		});
		table.Add("game_base_ability", new string[] {
			"游戏",
			"Gaming",
			"遊戲",
			string.Empty,
			string.Empty
		});
		table.Add("talk_base_ability", new string[] {
			"口才",
			"Talk",
			"口才",
			string.Empty,
			string.Empty
		});
		table.Add("very_good", new string[] {
			"非常好",
			"Very good",
			"非常好",
			string.Empty,
			string.Empty
		});
		table.Add("girl_refuse_program_so_no_add", new string[] {
			"她不喜欢这个节目，能力没有提升。",
			"She doesn't like this program, so her abilities didn't rise.",
			"她不喜歡這個節目，能力沒有提升。",
			string.Empty,
			string.Empty
		});
		table.Add("so_ok", new string[] {
			"好吧",
			"Oh well",
			"好吧",
			string.Empty,
			string.Empty
		});
		table.Add("change_shoes", new string[] {
			"换鞋",
			"Change Shoes",
			"換鞋",
			string.Empty,
			string.Empty
		});
		table.Add("girl_change_shoes_words_none_shoes", new string[] {
			"不穿鞋真的可以吗？",
			"Are you sure I should go barefoot?",
			"不穿鞋真的可以嗎？",
			string.Empty,
			string.Empty
		});
		table.Add("believe_me", new string[] {
			"相信我",
			"Trust me",
			"相信我",
			string.Empty,
			string.Empty
		});
		table.Add("girl_change_shoes_words", new string[] {
			"谢谢老板给我买新鞋子！",
			"Thanks for the new shoes, boss!",
			"謝謝老闆給我買新鞋子！",
			string.Empty,
			string.Empty
		});
		table.Add("you_deserve_it", new string[] {
			"这是你应得的",
			"You deserve it",
			"這是你應得的",
			string.Empty,
			string.Empty
		});
		table.Add("wait_for_new_shoes", new string[] {
			"正在等待新鞋子送到……",
			"Waiting for the new shoes...",
			"正在等待新鞋子送到……",
			string.Empty,
			string.Empty
		});
		table.Add("change_to_none_shoes", new string[] {
			"我把鞋子脱掉了。",
			"I've taken off my shoes.",
			"我把鞋子脫掉了。",
			string.Empty,
			string.Empty
		});
		table.Add("new_shoes_arrived", new string[] {
			"新鞋子到了！",
			"The new shoes are here!",
			"新鞋子到了！",
			string.Empty,
			string.Empty
		});
		table.Add("height_effect_by_shoes", new string[] {
			"身高+{0}cm，光脚身高{1}cm",
			"Height +{0}cm, {1}cm barefoot",
			"身高+{0}cm，光腳身高{1}cm",
			string.Empty,
			string.Empty
		});
		table.Add("we_are_collecting_fans_report", new string[] {
			"正在收集粉丝的反馈，请稍等……",
			"Collecting the fans' feedback, please wait...",
			"正在收集粉絲的反饋，請稍等……",
			string.Empty,
			string.Empty
		});
		// \n breaks it into two lines. {0} is the option's name, {1} its level and {2} its
		// description; the no-level form below drops the level.
		table.Add("girl_live_option_has_level_in_tooltip", new string[] {
			"{0}（等级{1}）\n{2}",
			"{0} (level {1})\n{2}",
			"{0}（等級{1}）\n{2}",
			string.Empty,
			string.Empty
		});
		table.Add("girl_live_option_has_no_level_in_tooltip", new string[] {
			"{0}\n{1}",
			"{0}\n{1}",
			"{0}\n{1}",
			string.Empty,
			string.Empty
		});
		// The Chinese counts people with 人, and the English gives the bare number.
		table.Add("human_data_in_girl_list", new string[] {
			"{0}人",
			"{0}",
			"{0}人",
			string.Empty,
			string.Empty
		});
		// {0} is an amount of money.
		table.Add("money_data_in_girl_list", new string[] {
			"￥{0}",
			"￥{0}",
			"￥{0}",
			string.Empty,
			string.Empty
		});
		// {0} is fans per second.
		table.Add("fans_increase_effect_desc", new string[] {
			"粉丝增长{0}/秒",
			"Fans growth {0}/s",
			"粉絲增長{0}/秒",
			string.Empty,
			string.Empty
		});
		table.Add("bad_public_opinion_decrease_effect_desc", new string[] {
			"负面舆论消退{0}%/秒",
			"Bad opinion fading {0}%/s",
			"負面輿論消退{0}%/秒",
			string.Empty,
			string.Empty
		});
		// {0} is a percent, given with its own sign.
		table.Add("fans_count_effect_desc", new string[] {
			"粉丝数{0}%",
			"Fans {0}%",
			"粉絲數{0}%",
			string.Empty,
			string.Empty
		});
		table.Add("bad_public_opinion_index_effect_desc", new string[] {
			"负面舆论{0}%",
			"Bad public opinion {0}%",
			"負面輿論{0}%",
			string.Empty,
			string.Empty
		});
		// The plus is in the text and {0} is in ten-thousands.
		table.Add("external_traffic_effect_desc", new string[] {
			"外部流量+{0}万",
			"Outside traffic +{0}W",
			"外部流量+{0}萬",
			string.Empty,
			string.Empty
		});
		table.Add("satisfaction_effect_desc", new string[] {
			"满意度{0}%",
			"Satisfaction {0}%",
			"滿意度{0}%",
			string.Empty,
			string.Empty
		});
		table.Add("tired_effect_desc", new string[] {
			"疲劳恢复{0}%",
			"Tiredness eased {0}%",
			"疲勞恢復{0}%",
			string.Empty,
			string.Empty
		});
		table.Add("weight_effect_desc", new string[] {
			"体重{0}斤",
			"Weight {0} jin",
			"體重{0}斤",
			string.Empty,
			string.Empty
		});
		table.Add("waist_effect_desc", new string[] {
			"腰围{0}cm",
			"Waist {0}cm",
			"腰圍{0}cm",
			string.Empty,
			string.Empty
		});
		// Ends in \n, so several of these strung together give one manager per line.
		table.Add("room_manager_leave_desc", new string[] {
			"直播间管理员{0}离开了\n",
			"Live room manager {0} has left\n",
			"直播間管理員{0}離開了\n",
			string.Empty,
			string.Empty
		});
		// {0} is the number of days off.
		table.Add("holiday_effect_desc", new string[] {
			"休假{0}天",
			"{0} days off",
			"休假{0}天",
			string.Empty,
			string.Empty
		});
		table.Add("buy_snack", new string[] {
			"买零食",
			"Buy Snacks",
			"買零食",
			string.Empty,
			string.Empty
		});
		table.Add("thank_for_snack", new string[] {
			"谢谢老板请我吃零食！",
			"Thanks for the snacks, boss!",
			"謝謝老闆請我喫零食！",
			string.Empty,
			string.Empty
		});
		table.Add("not_need_thank", new string[] {
			"不用谢",
			"You're welcome",
			"不用謝",
			string.Empty,
			string.Empty
		});
		table.Add("wait_for_snack", new string[] {
			"零食正在送来……",
			"The snacks are on their way...",
			"零食正在送來……",
			string.Empty,
			string.Empty
		});
		table.Add("snack_over", new string[] {
			"零食真好吃，谢谢老板！",
			"The snacks were yummy. Thanks, boss!",
			"零食真好喫，謝謝老闆！",
			string.Empty,
			string.Empty
		});
		// Eight slots in four lines, each a change then the current value: tiredness {0} with
		// energy {1}, satisfaction {2}/{3}, waist {4}/{5}, weight {6}/{7}.
		table.Add("snack_desc_in_wait_wnd", new string[] {
			"疲劳-{0}%（体力{1}%）\n满意度+{2}%（当前{3}%）\n腰围+{4}cm（当前{5}cm）\n体重+{6}斤（当前{7}斤）",
			"Tiredness -{0}% (energy {1}%)\nSatisfaction +{2}% (now {3}%)\nWaist +{4}cm (now {5}cm)\nWeight +{6} jin (now {7} jin)",
			"疲勞-{0}%（體力{1}%）\n滿意度+{2}%（當前{3}%）\n腰圍+{4}cm（當前{5}cm）\n體重+{6}斤（當前{7}斤）",
			string.Empty,
			string.Empty
		});
		// The same four changes as the line above, without the current values.
		table.Add("snack_desc_in_expection_wnd", new string[] {
			"疲劳-{0}%\n满意度+{1}%\n腰围+{2}cm\n体重+{3}斤",
			"Tiredness -{0}%\nSatisfaction +{1}%\nWaist +{2}cm\nWeight +{3} jin",
			"疲勞-{0}%\n滿意度+{1}%\n腰圍+{2}cm\n體重+{3}斤",
			string.Empty,
			string.Empty
		});
		// {0} is the price of the workout.
		table.Add("fitness_cost", new string[] {
			"花费：￥{0}",
			"Cost: ￥{0}",
			"花費：￥{0}",
			string.Empty,
			string.Empty
		});
		table.Add("fitness", new string[] {
			"健身",
			"Fitness",
			"健身",
			string.Empty,
			string.Empty
		});
		table.Add("thank_for_fitness", new string[] {
			"谢谢老板，我会好好锻炼的！",
			"Thanks, boss! I'll work out hard!",
			"謝謝老闆，我會好好鍛鍊的！",
			string.Empty,
			string.Empty
		});
		table.Add("come_on", new string[] {
			"加油",
			"Go for it",
			"加油",
			string.Empty,
			string.Empty
		});
		table.Add("wait_for_fitness", new string[] {
			"正在健身中……",
			"Working out...",
			"正在健身中……",
			string.Empty,
			string.Empty
		});
		table.Add("fitness_over", new string[] {
			"健身结束了，好累啊！",
			"Workout done. I'm worn out!",
			"健身結束了，好累啊！",
			string.Empty,
			string.Empty
		});
		// {0} and {1} are the waist cut and the waist now, {2} and {3} the weight cut and the
		// weight now.
		table.Add("fitness_result", new string[] {
			"腰围-{0}cm（当前{1}cm）\n体重-{2}斤（当前{3}斤）",
			"Waist -{0}cm (now {1}cm)\nWeight -{2} jin (now {3} jin)",
			"腰圍-{0}cm（當前{1}cm）\n體重-{2}斤（當前{3}斤）",
			string.Empty,
			string.Empty
		});
		// {0} is a percent, given with its own sign.
		table.Add("fitness_increase_by_furnitures", new string[] {
			"房间家具让健身效果{0}%",
			"Room furniture: workout effect {0}%",
			"房間傢俱讓健身效果{0}%",
			string.Empty,
			string.Empty
		});
		table.Add("hard_work", new string[] {
			"辛苦了",
			"Well done",
			"辛苦了",
			string.Empty,
			string.Empty
		});
		table.Add("chating", new string[] {
			"正在聊天",
			"Chatting",
			"正在聊天",
			string.Empty,
			string.Empty
		});
		table.Add("no-need-instructions-for-now", new string[] {
			"暂时不需要你的指示",
			"No instructions needed for now",
			"暫時不需要你的指示",
			string.Empty,
			string.Empty
		});
		table.Add("chated", new string[] {
			"聊天结束了",
			"The chat is over",
			"聊天結束了",
			string.Empty,
			string.Empty
		});
		table.Add("lost_a_rich_client", new string[] {
			"失去了一位土豪客户……",
			"A rich client was lost...",
			"失去了一位土豪客戶……",
			string.Empty,
			string.Empty
		});
		table.Add("new_more_social_lesson", new string[] {
			"解锁了新的社交课程",
			"A new social lesson is unlocked",
			"解鎖了新的社交課程",
			string.Empty,
			string.Empty
		});
		table.Add("she_going_to_escort_client", new string[] {
			"她要去陪客户了……",
			"She's going out to escort the client...",
			"她要去陪客戶了……",
			string.Empty,
			string.Empty
		});
		table.Add("target_train_program_in_assist_words", new string[] {
			"老板，先给主播训练一个直播节目吧。",
			"Boss, train a live program for a streamer first.",
			"老闆，先給主播訓練一個直播節目吧。",
			string.Empty,
			string.Empty
		});
		table.Add("target_buy_facilities_in_assist_words", new string[] {
			"老板，给主播买些直播道具吧。",
			"Boss, buy some streaming items for a streamer.",
			"老闆，給主播買些直播道具吧。",
			string.Empty,
			string.Empty
		});
		table.Add("GiftsUI_intro", new string[] {
			"老板，研发新的礼物，观众就能送给主播更多礼物。",
			"Boss, develop new gifts so that viewers can send the streamers more.",
			"老闆，研發新的禮物，觀衆就能送給主播更多禮物。",
			string.Empty,
			string.Empty
		});
		// {0} is the development price.
		table.Add("gift_dev_price", new string[] {
			"研发：￥{0}",
			"Develop: ￥{0}",
			"研發：￥{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the development time as text.
		table.Add("gift_develop_last", new string[] {
			"研发时间：{0}",
			"Development time: {0}",
			"研發時間：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("need_high_platform_level", new string[] {
			"需要更高级的平台",
			"Needs a bigger platform",
			"需要更高級的平臺",
			string.Empty,
			string.Empty
		});
		table.Add("name_ok", new string[] {
			"开始研发",
			"Develop",
			"開始研發",
			string.Empty,
			string.Empty
		});
		table.Add("develop_gift", new string[] {
			"研发礼物",
			"Develop a Gift",
			"研發禮物",
			string.Empty,
			string.Empty
		});
		table.Add("sure_to_develop_gift", new string[] {
			"确定要研发这个礼物吗？",
			"Develop this gift?",
			"確定要研發這個禮物嗎？",
			string.Empty,
			string.Empty
		});
		table.Add("wait_for_develop_gift", new string[] {
			"礼物研发中……",
			"Developing the gift...",
			"禮物研發中……",
			string.Empty,
			string.Empty
		});
		table.Add("develop_gift_complete", new string[] {
			"礼物研发完成了！",
			"The gift is ready!",
			"禮物研發完成了！",
			string.Empty,
			string.Empty
		});
		table.Add("ok", new string[] {
			"确定",
			"OK",
			"確定",
			string.Empty,
			string.Empty
		});
		// {0} is the platform's name.
		table.Add("platform_signed", new string[] {
			"签约平台：{0}",
			"Signed platform: {0}",
			"簽約平臺：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("first_try_voice", new string[] {
			"这个声线还没试过",
			"Voice not tried yet",
			"這個聲線還沒試過",
			string.Empty,
			string.Empty
		});
		table.Add("first_try_cloth", new string[] {
			"这套服装还没试过",
			"Clothes not tried yet",
			"這套服裝還沒試過",
			string.Empty,
			string.Empty
		});
		table.Add("first_try", new string[] {
			"还没试过",
			"Not tried yet",
			"還沒試過",
			string.Empty,
			string.Empty
		});
		// {0} is the rival company; the rival companies' names come further down.
		table.Add("i_need_more_salary", new string[] {
			"老板，{0}想挖我过去，我希望能涨点工资。",
			"Boss, {0} wants to hire me away. I'd like a raise.",
			"老闆，{0}想挖我過去，我希望能漲點工資。",
			string.Empty,
			string.Empty
		});
		// {0} is the gap between what she earns and what she wants.
		table.Add("girl_want_suitable_salary_desc", new string[] {
			"补上她工资的差额￥{0}。",
			"Make up the ￥{0} her salary falls short.",
			"補上她工資的差額￥{0}。",
			string.Empty,
			string.Empty
		});
		// {0} is last month's salary; girl_want_salary shows the wanted salary the same way.
		table.Add("last_month_salary", new string[] {
			"上月工资：￥{0}",
			"Last month's salary: ￥{0}",
			"上月工資：￥{0}",
			string.Empty,
			string.Empty
		});
		table.Add("girl_want_salary", new string[] {
			"期望工资：￥{0}",
			"Salary wanted: ￥{0}",
			"期望工資：￥{0}",
			string.Empty,
			string.Empty
		});
		table.Add("increase_salary_apply", new string[] {
			"涨薪申请",
			"Raise Request",
			"漲薪申請",
			string.Empty,
			string.Empty
		});
		table.Add("i_know", new string[] {
			"我知道了",
			"I see",
			"我知道了",
			string.Empty,
			string.Empty
		});
		table.Add("say_it_next_time", new string[] {
			"下次再说",
			"Another time",
			"下次再說",
			string.Empty,
			string.Empty
		});
		// {0} is the number of days detained.
		table.Add("boss_jail_desc", new string[] {
			"老板被拘留了{0}天……",
			"The boss has been detained for {0} days...",
			"老闆被拘留了{0}天……",
			string.Empty,
			string.Empty
		});
		// {0} is the days the company stops and {1} the fine.
		table.Add("boss_jail_effect", new string[] {
			"公司将停摆{0}天，罚款￥{1}",
			"The company stops for {0} days, with a fine of ￥{1}",
			"公司將停擺{0}天，罰款￥{1}",
			string.Empty,
			string.Empty
		});
		// {0} is the count of the day in detention.
		table.Add("jailing", new string[] {
			"拘留第{0}天",
			"Day {0} in detention",
			"拘留第{0}天",
			string.Empty,
			string.Empty
		});
		table.Add("we_miss_ceremony_and_girl_wait_for_money", new string[] {
			"老板你终于回来了！我们错过了直播盛典，主播们还在等着发工资呢。",
			"Boss, you're back at last! We missed the awards, and the streamers are waiting for their pay.",
			"老闆你終於回來了！我們錯過了直播盛典，主播們還在等着發工資呢。",
			string.Empty,
			string.Empty
		});
		table.Add("girls_wait_for_money", new string[] {
			"老板你终于回来了！主播们还在等着发工资呢。",
			"Boss, you're back at last! The streamers are waiting for their pay.",
			"老闆你終於回來了！主播們還在等着發工資呢。",
			string.Empty,
			string.Empty
		});
		table.Add("we_miss_ceremony", new string[] {
			"老板你终于回来了！我们错过了直播盛典……",
			"Boss, you're back at last! We missed the awards...",
			"老闆你終於回來了！我們錯過了直播盛典……",
			string.Empty,
			string.Empty
		});
		table.Add("company_need_you", new string[] {
			"老板你终于回来了！公司需要你。",
			"Boss, you're back at last! The company needs you.",
			"老闆你終於回來了！公司需要你。",
			string.Empty,
			string.Empty
		});
		// {0} is the boss's name, and company_name below shows the company's.
		table.Add("boss_name", new string[] {
			"老板：{0}",
			"Boss: {0}",
			"老闆：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("company_name", new string[] {
			"公司：{0}",
			"Company: {0}",
			"公司：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("no_debt", new string[] {
			"没有债务",
			"No debt",
			"沒有債務",
			string.Empty,
			string.Empty
		});
		table.Add("debt_over_cash", new string[] {
			"现金不足",
			"Not enough cash",
			"現金不足",
			string.Empty,
			string.Empty
		});
		table.Add("pay_confirm", new string[] {
			"还款",
			"Repay",
			"還款",
			string.Empty,
			string.Empty
		});
		table.Add("debt_cash_title", new string[] {
			"债务金额",
			"Debt",
			"債務金額",
			string.Empty,
			string.Empty
		});
		table.Add("debt_time_title", new string[] {
			"借款时间",
			"Borrowed for",
			"借款時間",
			string.Empty,
			string.Empty
		});
		// {0} is the number of months.
		table.Add("debt_time_number", new string[] {
			"{0}个月",
			"{0} months",
			"{0}個月",
			string.Empty,
			string.Empty
		});
		table.Add("make-news-intro", new string[] {
			"老板，花钱给主播买个新闻，可以提高她的曝光度。",
			"Boss, pay for some news about a streamer to raise her exposure.",
			"老闆，花錢給主播買個新聞，可以提高她的曝光度。",
			string.Empty,
			string.Empty
		});
		table.Add("make-news", new string[] {
			"买新闻",
			"Make News",
			"買新聞",
			string.Empty,
			string.Empty
		});
		// Only the price, with ￥ in every language.
		table.Add("make_news_price", new string[] {
			"￥{0}",
			"￥{0}",
			"￥{0}",
			string.Empty,
			string.Empty
		});
		table.Add("news-spreading", new string[] {
			"新闻正在传播……",
			"The news is spreading...",
			"新聞正在傳播……",
			string.Empty,
			string.Empty
		});
		// {0} is the exposure now, {1} its rise and {2} the added traffic in ten-thousands.
		table.Add("girl_exposure_up", new string[] {
			"曝光度{0}%（+{1}%），流量+{2}万",
			"Exposure {0}% (+{1}%), traffic +{2}W",
			"曝光度{0}%（+{1}%），流量+{2}萬",
			string.Empty,
			string.Empty
		});
		table.Add("change_background_board", new string[] {
			"换背景布",
			"Change Backdrop",
			"換背景布",
			string.Empty,
			string.Empty
		});
		table.Add("wait_for_new_bg_board", new string[] {
			"正在等待新背景布送到……",
			"Waiting for the new backdrop...",
			"正在等待新背景布送到……",
			string.Empty,
			string.Empty
		});
		table.Add("new_bg_board_arrived", new string[] {
			"新背景布到了！",
			"The new backdrop is here!",
			"新背景布到了！",
			string.Empty,
			string.Empty
		});
		table.Add("new_target_title", new string[] {
			"新目标",
			"New Goal",
			"新目標",
			string.Empty,
			string.Empty
		});
		table.Add("new_target", new string[] {
			"老板，我们有新的目标了！",
			"Boss, we have a new goal!",
			"老闆，我們有新的目標了！",
			string.Empty,
			string.Empty
		});
		table.Add("complete_target_title", new string[] {
			"目标达成",
			"Goal Reached",
			"目標達成",
			string.Empty,
			string.Empty
		});
		table.Add("complete_target", new string[] {
			"老板，我们完成了一个目标！",
			"Boss, we've reached a goal!",
			"老闆，我們完成了一個目標！",
			string.Empty,
			string.Empty
		});
		table.Add("live_room_mgr_btn_label", new string[] {
			"直播间管理员",
			"Live Room Managers",
			"直播間管理員",
			string.Empty,
			string.Empty
		});
		table.Add("hiring_new_live_room_mgr", new string[] {
			"正在招聘直播间管理员……",
			"Hiring a live room manager...",
			"正在招聘直播間管理員……",
			string.Empty,
			string.Empty
		});
		table.Add("hired_new_live_room_mgr", new string[] {
			"招到了一位新的直播间管理员！",
			"A new live room manager is hired!",
			"招到了一位新的直播間管理員！",
			string.Empty,
			string.Empty
		});
		// The English escapes its quote marks, and the Chinese forms use curly quotes.
		table.Add("live_room_mgr_call_himself", new string[] {
			"“大家好，我是{0}。”",
			"\"Hi all, I'm {0}.\"",
			"“大家好，我是{0}。”",
			string.Empty,
			string.Empty
		});
		// {0} is the streamer who received the gifts.
		table.Add("collect_gifts_intro", new string[] {
			"老板，{0}收到了这些礼物。",
			"Boss, {0} has got these gifts.",
			"老闆，{0}收到了這些禮物。",
			string.Empty,
			string.Empty
		});
		// {0} is the streamer; this is the joint-live form of collect_gifts_intro.
		table.Add("collect_gifts_intro_in_live_with", new string[] {
			"老板，{0}在连麦中收到了这些礼物。",
			"Boss, {0} got these gifts in the joint live.",
			"老闆，{0}在連麥中收到了這些禮物。",
			string.Empty,
			string.Empty
		});
		// {0} is the gifts' value.
		table.Add("gift_gain_value", new string[] {
			"价值￥{0}",
			"Worth ￥{0}",
			"價值￥{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the fine.
		table.Add("punish-text", new string[] {
			"主播违规直播被平台处罚，需要缴纳罚款￥{0}。",
			"The platform has punished the streamer for breaking its rules. The fine is ￥{0}.",
			"主播違規直播被平臺處罰，需要繳納罰款￥{0}。",
			string.Empty,
			string.Empty
		});
		// The minus is in the text, so {0} is positive.
		table.Add("punish_cash", new string[] {
			"现金-￥{0}",
			"Cash -￥{0}",
			"現金-￥{0}",
			string.Empty,
			string.Empty
		});
		table.Add("i-accept-punish", new string[] {
			"接受处罚",
			"Accept the penalty",
			"接受處罰",
			string.Empty,
			string.Empty
		});
		// {0} is the punished streamer.
		table.Add("be_punished", new string[] {
			"{0}被平台处罚了，以后要注意了。",
			"{0} was punished by the platform. Be careful from now on.",
			"{0}被平臺處罰了，以後要注意了。",
			string.Empty,
			string.Empty
		});
		table.Add("event-passed", new string[] {
			"过去了",
			"It's over",
			"過去了",
			string.Empty,
			string.Empty
		});
		// {0} is the price.
		table.Add("buy_cost", new string[] {
			"购买：￥{0}",
			"Buy: ￥{0}",
			"購買：￥{0}",
			string.Empty,
			string.Empty
		});
		table.Add("is_using", new string[] {
			"正在穿",
			"Wearing now",
			"正在穿",
			string.Empty,
			string.Empty
		});
		table.Add("Recruit", new string[] {
			"招聘",
			"Recruit",
			"招聘",
			string.Empty,
			string.Empty
		});
		table.Add("refreshing_resumes", new string[] {
			"正在收集新的简历……",
			"Collecting new resumes...",
			"正在收集新的簡歷……",
			string.Empty,
			string.Empty
		});
		table.Add("new_resumes", new string[] {
			"新的简历到了！",
			"New resumes are here!",
			"新的簡歷到了！",
			string.Empty,
			string.Empty
		});
		table.Add("promote", new string[] {
			"宣传",
			"Promotion",
			"宣傳",
			string.Empty,
			string.Empty
		});
		table.Add("waiting_for_news", new string[] {
			"新闻正在准备中……",
			"The news is being prepared...",
			"新聞正在準備中……",
			string.Empty,
			string.Empty
		});
		table.Add("news_complete", new string[] {
			"新闻发布了！",
			"The news is out!",
			"新聞發佈了！",
			string.Empty,
			string.Empty
		});
		table.Add("look_for_platform_title", new string[] {
			"寻找平台",
			"Find Platforms",
			"尋找平臺",
			string.Empty,
			string.Empty
		});
		table.Add("look_for_platform", new string[] {
			"正在寻找新的直播平台……",
			"Looking for new streaming platforms...",
			"正在尋找新的直播平臺……",
			string.Empty,
			string.Empty
		});
		table.Add("new_platforms", new string[] {
			"找到了新的直播平台！",
			"New streaming platforms found!",
			"找到了新的直播平臺！",
			string.Empty,
			string.Empty
		});
		table.Add("debt_time_limit_over", new string[] {
			"还款期限到了",
			"The Debt Is Due",
			"還款期限到了",
			string.Empty,
			string.Empty
		});
		table.Add("thank-money-dad", new string[] {
			"谢谢爸爸",
			"Thanks, Dad",
			"謝謝爸爸",
			string.Empty,
			string.Empty
		});
		table.Add("force_debt_pay_back", new string[] {
			"借款到期了，爸爸把钱收回去了。",
			"The loan is due, and Dad has taken the money back.",
			"借款到期了，爸爸把錢收回去了。",
			string.Empty,
			string.Empty
		});
		table.Add("over_cost", new string[] {
			"入不敷出",
			"Overspending",
			"入不敷出",
			string.Empty,
			string.Empty
		});
		table.Add("over_cost-complain", new string[] {
			"老板，公司花的比赚的多，这样下去可不行！",
			"Boss, the company spends more than it earns. This can't go on!",
			"老闆，公司花的比賺的多，這樣下去可不行！",
			string.Empty,
			string.Empty
		});
		table.Add("over_cost-intro", new string[] {
			"这个月的支出超过了收入，要控制开销了。",
			"This month's expenses were more than the income. Keep the costs down.",
			"這個月的支出超過了收入，要控制開銷了。",
			string.Empty,
			string.Empty
		});
		table.Add("i-will-be-frugal", new string[] {
			"我会节约的",
			"I'll save money",
			"我會節約的",
			string.Empty,
			string.Empty
		});
		table.Add("bankrupt", new string[] {
			"破产",
			"Bankrupt",
			"破產",
			string.Empty,
			string.Empty
		});
		table.Add("cannot_pay", new string[] {
			"公司已经付不起账单，破产了……",
			"The company can't pay its bills and has gone bankrupt...",
			"公司已經付不起賬單，破產了……",
			string.Empty,
			string.Empty
		});
		table.Add("i_will_come_back", new string[] {
			"我还会回来的",
			"I'll be back",
			"我還會回來的",
			string.Empty,
			string.Empty
		});
		table.Add("arrange_data_reported_title", new string[] {
			"粉丝反馈",
			"Fans' Feedback",
			"粉絲反饋",
			string.Empty,
			string.Empty
		});
		table.Add("my_data_reported", new string[] {
			"老板，{0}的粉丝反馈出来了。",
			"Boss, the fans' feedback on {0} is in.",
			"老闆，{0}的粉絲反饋出來了。",
			string.Empty,
			string.Empty
		});
		table.Add("go-check", new string[] {
			"去看看",
			"Take a look",
			"去看看",
			string.Empty,
			string.Empty
		});
		table.Add("girl_get_letter", new string[] {
			"{0}收到了一封粉丝来信",
			"{0} got a letter from a fan",
			"{0}收到了一封粉絲來信",
			string.Empty,
			string.Empty
		});
		// {0} is the value of the return gift.
		table.Add("return_gift", new string[] {
			"回礼￥{0}",
			"Send back ￥{0}",
			"回禮￥{0}",
			string.Empty,
			string.Empty
		});
		// {0} and {1} are separated by two spaces in every language.
		table.Add("letter_come_from", new string[] {
			"{0}  {1}",
			"{0}  {1}",
			"{0}  {1}",
			string.Empty,
			string.Empty
		});
		table.Add("holiday", new string[] {
			"休假",
			"Holiday",
			"休假",
			string.Empty,
			string.Empty
		});
		table.Add("rest_girls", new string[] {
			"让她休息几天吧。",
			"Let her rest for a few days.",
			"讓她休息幾天吧。",
			string.Empty,
			string.Empty
		});
		// {0} is the energy value.
		table.Add("tired_ratio", new string[] {
			"体力：{0}",
			"Energy: {0}",
			"體力：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("social_halo_desc", new string[] {
			"社交光环：聊天更容易打动客户。",
			"Social halo: chats win clients over more easily.",
			"社交光環：聊天更容易打動客戶。",
			string.Empty,
			string.Empty
		});
		table.Add("heart_sound_desc", new string[] {
			"心声：能看出客户的真实想法。",
			"Heart's voice: see what the client really thinks.",
			"心聲：能看出客戶的真實想法。",
			string.Empty,
			string.Empty
		});
		table.Add("long_term_backup_desc", new string[] {
			"长期备胎：更容易发展长期客户。",
			"Long-term backup: win long-term clients more easily.",
			"長期備胎：更容易發展長期客戶。",
			string.Empty,
			string.Empty
		});
		// Only the name, the same in all three languages.
		table.Add("live_room_mgr_name", new string[] {
			"{0}",
			"{0}",
			"{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the manager's monthly salary.
		table.Add("live_room_mgr_salary", new string[] {
			"月薪：￥{0}",
			"Salary: ￥{0}",
			"月薪：￥{0}",
			string.Empty,
			string.Empty
		});
		table.Add("ability_level_up", new string[] {
			"升级",
			"Level up",
			"升級",
			string.Empty,
			string.Empty
		});
		table.Add("no_ability_point", new string[] {
			"没有能力点",
			"No ability points",
			"沒有能力點",
			string.Empty,
			string.Empty
		});
		table.Add("program_arranged", new string[] {
			"节目已安排",
			"Program Arranged",
			"節目已安排",
			string.Empty,
			string.Empty
		});
		table.Add("please_try", new string[] {
			"试试看",
			"Let's try",
			"試試看",
			string.Empty,
			string.Empty
		});
		table.Add("no_bad_msgs", new string[] {
			"没有负面消息",
			"No bad messages",
			"沒有負面消息",
			string.Empty,
			string.Empty
		});
		table.Add("all_cleared", new string[] {
			"全部清除了！",
			"All cleared!",
			"全部清除了！",
			string.Empty,
			string.Empty
		});
		// {0} is years and {1} days, so 2 and 40 read "2 years and 40 days". The next key is the
		// form with no years.
		table.Add("game_days_have_years", new string[] {
			"{0}年{1}天",
			"{0} years and {1} days",
			"{0}年{1}天",
			string.Empty,
			string.Empty
		});
		table.Add("game_days_have_no_years", new string[] {
			"{0}天",
			"{0} days",
			"{0}天",
			string.Empty,
			string.Empty
		});
		table.Add("rename_stage_name_intro", new string[] {
			"老板，给她起一个新的艺名吧。",
			"Boss, give her a new stage name.",
			"老闆，給她起一個新的藝名吧。",
			string.Empty,
			string.Empty
		});
		// {0} is the new stage name.
		table.Add("rename_success_words", new string[] {
			"从现在起，我就叫{0}了！",
			"From now on my name is {0}!",
			"從現在起，我就叫{0}了！",
			string.Empty,
			string.Empty
		});
		// {0} is the room.
		table.Add("in_resting", new string[] {
			"房间{0}：休假中",
			"Room {0}: on holiday",
			"房間{0}：休假中",
			string.Empty,
			string.Empty
		});
		table.Add("im_escorting", new string[] {
			"我正在陪客户呢。",
			"I'm out with a client.",
			"我正在陪客戶呢。",
			string.Empty,
			string.Empty
		});
		table.Add("developed", new string[] {
			"已研发",
			"Developed",
			"已研發",
			string.Empty,
			string.Empty
		});
		// {0} is the time spent, as text.
		table.Add("during_hard_work", new string[] {
			"经过{0}的努力……",
			"After {0} of hard work...",
			"經過{0}的努力……",
			string.Empty,
			string.Empty
		});
		table.Add("beautyDec", new string[] {
			"美观度+{0}",
			"Beauty +{0}",
			"美觀度+{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the monthly salary.
		table.Add("girl_salary_in_fire_gire", new string[] {
			"月薪：￥{0}",
			"Salary: ￥{0}",
			"月薪：￥{0}",
			string.Empty,
			string.Empty
		});
		table.Add("boss_ability_no_effect", new string[] {
			"暂无效果",
			"No effect yet",
			"暫無效果",
			string.Empty,
			string.Empty
		});
		// Four changes on one line: tiredness, satisfaction, waist and weight.
		table.Add("snack_desc", new string[] {
			"疲劳-{0}%，满意度+{1}%，腰围+{2}cm，体重+{3}斤",
			"Tiredness -{0}%, satisfaction +{1}%, waist +{2}cm, weight +{3} jin",
			"疲勞-{0}%，滿意度+{1}%，腰圍+{2}cm，體重+{3}斤",
			string.Empty,
			string.Empty
		});
		// {0} is a color value for the rich-text color tag and {1} the sender's name, so the name
		// shows in that color.
		table.Add("send_msg", new string[] {
			"<color={0}>{1}</color> 送出了",
			"<color={0}>{1}</color> sent",
			"<color={0}>{1}</color> 送出了",
			string.Empty,
			string.Empty
		});
		table.Add("exchange_shoes_intro", new string[] {
			"老板，给她换一双合适的鞋吧。",
			"Boss, get her a pair of shoes that suit her.",
			"老闆，給她換一雙合適的鞋吧。",
			string.Empty,
			string.Empty
		});
		table.Add("remove_all_bad_effect_desc", new string[] {
			"消除所有负面效果",
			"Removes all bad effects",
			"消除所有負面效果",
			string.Empty,
			string.Empty
		});
		// {0} carries its own sign.
		table.Add("exposure_effect_desc", new string[] {
			"曝光度{0}",
			"Exposure {0}",
			"曝光度{0}",
			string.Empty,
			string.Empty
		});
		// {0} carries its own sign.
		table.Add("cash_amount_effect_desc", new string[] {
			"现金{0}",
			"Cash {0}",
			"現金{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the sender, {1} the receiver, {2} the count and {3} the gift. The Chinese adds
		// the measure word 个.
		table.Add("banner_text", new string[] {
			"{0}送给{1}{2}个{3}！",
			"{0} sent {1} {2} {3}!",
			"{0}送給{1}{2}個{3}！",
			string.Empty,
			string.Empty
		});
		table.Add("rename_room_mgr_name_intro", new string[] {
			"老板，给直播间管理员起一个新名字吧。",
			"Boss, give the live room manager a new name.",
			"老闆，給直播間管理員起一個新名字吧。",
			string.Empty,
			string.Empty
		});
		// Three workout levels, 0 to 2, each with a name and a _desc.
		table.Add("fitness_0", new string[] {
			"轻度健身",
			"Light Workout",
			"輕度健身",
			string.Empty,
			string.Empty
		});
		table.Add("fitness_0_desc", new string[] {
			"轻松的锻炼，稍微减少腰围和体重。",
			"An easy workout that trims the waist and weight a little.",
			"輕鬆的鍛鍊，稍微減少腰圍和體重。",
			string.Empty,
			string.Empty
		});
		table.Add("fitness_1", new string[] {
			"中度健身",
			"Moderate Workout",
			"中度健身",
			string.Empty,
			string.Empty
		});
		table.Add("fitness_1_desc", new string[] {
			"适度的锻炼，减少腰围和体重。",
			"A steady workout that trims the waist and weight.",
			"適度的鍛鍊，減少腰圍和體重。",
			string.Empty,
			string.Empty
		});
		table.Add("fitness_2", new string[] {
			"高强度健身",
			"Intense Workout",
			"高強度健身",
			string.Empty,
			string.Empty
		});
		table.Add("fitness_2_desc", new string[] {
			"高强度的锻炼，大幅减少腰围和体重。",
			"A hard workout that trims the waist and weight a lot.",
			"高強度的鍛鍊，大幅減少腰圍和體重。",
			string.Empty,
			string.Empty
		});
		// the news of NewsPop: {0} the girl's stage name, {1} the platform she signed with
		table.Add("entertainment-news-title-0", new string[] {
			"{0}深夜现身{1}直播间，神秘笑容引热议",
			"{0} Pops Up Late at Night on {1}; Her Mystery Smile Sets Tongues Wagging",
			"{0}深夜現身{1}直播間，神祕笑容引熱議",
			string.Empty,
			string.Empty
		});
		// Each title has a main text with the same number: eight entertainment stories, 0 to 7.
		table.Add("entertainment-news-main-text-0", new string[] {
			"昨晚{0}在{1}的直播中突然露出神秘微笑，弹幕瞬间刷屏。有网友猜测她即将公布重大消息。",
			"Last night {0} flashed a mysterious smile on her {1} stream and the chat exploded. Some viewers guess big news is on the way.",
			"昨晚{0}在{1}的直播中突然露出神祕微笑，彈幕瞬間刷屏。有網友猜測她即將公佈重大消息。",
			string.Empty,
			string.Empty
		});
		table.Add("entertainment-news-title-1", new string[] {
			"{0}素颜出镜，{1}网友直呼认不出",
			"{0} Goes Makeup-Free; {1} Viewers Can't Recognize Her",
			"{0}素顏出鏡，{1}網友直呼認不出",
			string.Empty,
			string.Empty
		});
		table.Add("entertainment-news-main-text-1", new string[] {
			"{0}今天在{1}素颜开播，与平时判若两人。粉丝们却纷纷表示，这样的她更真实可爱。",
			"{0} streamed bare-faced on {1} today, looking like a different person. Her fans say she's even cuter this way.",
			"{0}今天在{1}素顏開播，與平時判若兩人。粉絲們卻紛紛表示，這樣的她更真實可愛。",
			string.Empty,
			string.Empty
		});
		table.Add("entertainment-news-title-2", new string[] {
			"{0}疑似恋情曝光？{1}直播间惊现神秘男声",
			"Is {0} Dating? A Man's Voice Heard on Her {1} Stream",
			"{0}疑似戀情曝光？{1}直播間驚現神祕男聲",
			string.Empty,
			string.Empty
		});
		table.Add("entertainment-news-main-text-2", new string[] {
			"有眼尖的观众发现，{0}在{1}直播时背景里传来一声男声。经纪公司回应称那只是外卖小哥。",
			"Sharp-eared viewers caught a man's voice behind {0} during her {1} stream. Her agency says it was only the delivery guy.",
			"有眼尖的觀衆發現，{0}在{1}直播時背景裏傳來一聲男聲。經紀公司回應稱那只是外賣小哥。",
			string.Empty,
			string.Empty
		});
		table.Add("entertainment-news-title-3", new string[] {
			"{0}直播中落泪，{1}粉丝连夜刷礼物安慰",
			"{0} Cries on Stream; {1} Fans Send Gifts All Night to Comfort Her",
			"{0}直播中落淚，{1}粉絲連夜刷禮物安慰",
			string.Empty,
			string.Empty
		});
		table.Add("entertainment-news-main-text-3", new string[] {
			"{0}在{1}直播时谈起往事，忍不住当场落泪。粉丝们心疼不已，礼物一直刷到了天亮。",
			"{0} burst into tears while talking about her past on her {1} stream. Her heartbroken fans kept the gifts coming until dawn.",
			"{0}在{1}直播時談起往事，忍不住當場落淚。粉絲們心疼不已，禮物一直刷到了天亮。",
			string.Empty,
			string.Empty
		});
		table.Add("entertainment-news-title-4", new string[] {
			"{0}与当红明星同框？{1}官方：纯属巧合",
			"{0} Pictured with a Pop Star? {1} Says It's Pure Coincidence",
			"{0}與當紅明星同框？{1}官方：純屬巧合",
			string.Empty,
			string.Empty
		});
		table.Add("entertainment-news-main-text-4", new string[] {
			"一张{0}与某当红明星同框的照片在网上疯传。{1}官方表示两人只是恰好在同一家奶茶店排队。",
			"A photo of {0} next to a famous pop star is spreading fast online. {1} says the two just happened to queue at the same bubble tea shop.",
			"一張{0}與某當紅明星同框的照片在網上瘋傳。{1}官方表示兩人只是恰好在同一家奶茶店排隊。",
			string.Empty,
			string.Empty
		});
		table.Add("entertainment-news-title-5", new string[] {
			"{0}街头被粉丝认出，{1}人气主播亲民签名",
			"{0} Mobbed by Fans in the Street; the {1} Star Signs Autographs",
			"{0}街頭被粉絲認出，{1}人氣主播親民簽名",
			string.Empty,
			string.Empty
		});
		table.Add("entertainment-news-main-text-5", new string[] {
			"{0}逛街时被粉丝认出，耐心地为大家一一签名合影。{1}的网友纷纷点赞她毫无架子。",
			"{0} was spotted by fans while shopping and patiently signed and posed for everyone. Viewers on {1} praise her for being so down to earth.",
			"{0}逛街時被粉絲認出，耐心地爲大家一一簽名合影。{1}的網友紛紛點贊她毫無架子。",
			string.Empty,
			string.Empty
		});
		table.Add("entertainment-news-title-6", new string[] {
			"{0}新造型曝光，{1}弹幕：这是谁家仙女",
			"{0}'s New Look Revealed; {1} Chat: Who Is This Angel?",
			"{0}新造型曝光，{1}彈幕：這是誰家仙女",
			string.Empty,
			string.Empty
		});
		table.Add("entertainment-news-main-text-6", new string[] {
			"{0}今晚换上全新造型亮相{1}，人气一路飙升。造型师透露，这套造型准备了整整一个月。",
			"{0} debuted a brand-new look on {1} tonight and her popularity soared. Her stylist says the look took a whole month to prepare.",
			"{0}今晚換上全新造型亮相{1}，人氣一路飆升。造型師透露，這套造型準備了整整一個月。",
			string.Empty,
			string.Empty
		});
		table.Add("entertainment-news-title-7", new string[] {
			"{0}直播翻车名场面，{1}笑到停不下来",
			"{0}'s Epic Stream Fail Has {1} Laughing Nonstop",
			"{0}直播翻車名場面，{1}笑到停不下來",
			string.Empty,
			string.Empty
		});
		table.Add("entertainment-news-main-text-7", new string[] {
			"{0}在直播中不慎把椅子坐塌，狼狈的样子被做成表情包在{1}疯传。她本人大方回应：摔得值！",
			"{0} broke her chair live on stream, and the clumsy moment became a meme all over {1}. She laughed it off: worth the fall!",
			"{0}在直播中不慎把椅子坐塌，狼狽的樣子被做成表情包在{1}瘋傳。她本人大方回應：摔得值！",
			string.Empty,
			string.Empty
		});
		// Three wealth stories, 0 to 2, with the same two slots.
		table.Add("wealth-news-title-0", new string[] {
			"{0}被曝出身豪门？{1}主播背后的神秘家族",
			"Is {0} Secretly an Heiress? The Mysterious Family Behind the {1} Streamer",
			"{0}被曝出身豪門？{1}主播背後的神祕家族",
			string.Empty,
			string.Empty
		});
		table.Add("wealth-news-main-text-0", new string[] {
			"有知情人透露，{0}的家族资产过亿，直播只是她的兴趣爱好。{1}的土豪粉丝们表示压力很大。",
			"An insider claims {0}'s family is worth hundreds of millions and streaming is just her hobby. The big spenders on {1} say they feel the pressure.",
			"有知情人透露，{0}的家族資產過億，直播只是她的興趣愛好。{1}的土豪粉絲們表示壓力很大。",
			string.Empty,
			string.Empty
		});
		table.Add("wealth-news-title-1", new string[] {
			"{0}晒出豪车钥匙，{1}网友酸了",
			"{0} Flashes Supercar Keys; {1} Viewers Turn Green",
			"{0}曬出豪車鑰匙，{1}網友酸了",
			string.Empty,
			string.Empty
		});
		table.Add("wealth-news-main-text-1", new string[] {
			"{0}在直播中不经意露出一把豪车钥匙，引发热议。{1}的网友纷纷感叹：主播这行真赚钱。",
			"{0} let a supercar key slip into view on stream, setting off a storm of comments. Viewers on {1} sigh: streaming really pays.",
			"{0}在直播中不經意露出一把豪車鑰匙，引發熱議。{1}的網友紛紛感嘆：主播這行真賺錢。",
			string.Empty,
			string.Empty
		});
		table.Add("wealth-news-title-2", new string[] {
			"{0}一掷千金做慈善，{1}点赞暖心主播",
			"{0} Gives a Fortune to Charity; {1} Cheers the Kind-Hearted Streamer",
			"{0}一擲千金做慈善，{1}點贊暖心主播",
			string.Empty,
			string.Empty
		});
		table.Add("wealth-news-main-text-2", new string[] {
			"{0}日前匿名捐出一大笔善款，直到受助方公开致谢才被发现。{1}官方称赞她是主播界的榜样。",
			"{0} quietly gave a large sum to charity, and it only came out when the recipients thanked her publicly. {1} hails her as a model for every streamer.",
			"{0}日前匿名捐出一大筆善款，直到受助方公開致謝才被發現。{1}官方稱讚她是主播界的榜樣。",
			string.Empty,
			string.Empty
		});
		// Twelve erotic stories, 0 to 11, with the same two slots.
		table.Add("erotic-news-title-0", new string[] {
			"{0}直播走光？{1}连夜下架回放",
			"{0} Wardrobe Malfunction? {1} Pulls the Replay Overnight",
			"{0}直播走光？{1}連夜下架回放",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news-main-text-0", new string[] {
			"{0}在直播中弯腰捡东西，疑似不慎走光。{1}随即下架回放，但截图早已传遍网络。",
			"{0} bent down to pick something up on stream and may have shown a little too much. {1} pulled the replay at once, but the screenshots were already everywhere.",
			"{0}在直播中彎腰撿東西，疑似不慎走光。{1}隨即下架回放，但截圖早已傳遍網絡。",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news-title-1", new string[] {
			"{0}泳装照流出，{1}服务器一度瘫痪",
			"{0}'s Swimsuit Photos Leak; {1} Servers Crash",
			"{0}泳裝照流出，{1}服務器一度癱瘓",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news-main-text-1", new string[] {
			"一组{0}的泳装私照在网上流传，火辣身材引来无数围观。涌进{1}直播间的观众太多，服务器一度瘫痪。",
			"A set of private swimsuit photos of {0} is going around online, and her figure has everyone staring. So many viewers rushed to {1} that its servers went down.",
			"一組{0}的泳裝私照在網上流傳，火辣身材引來無數圍觀。湧進{1}直播間的觀衆太多，服務器一度癱瘓。",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news-title-2", new string[] {
			"{0}深夜直播尺度惊人，{1}紧急约谈",
			"{0}'s Late-Night Stream Goes Too Far; {1} Calls Her In",
			"{0}深夜直播尺度驚人，{1}緊急約談",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news-main-text-2", new string[] {
			"{0}昨夜直播时穿着清凉、动作撩人，尺度令观众咋舌。{1}表示已与她约谈，要求整改。",
			"{0} streamed last night in next to nothing, with moves that left viewers speechless. {1} says it has called her in and demanded changes.",
			"{0}昨夜直播時穿着清涼、動作撩人，尺度令觀衆咋舌。{1}表示已與她約談，要求整改。",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news-title-3", new string[] {
			"{0}深夜与神秘男子同回酒店？{1}回应：私事",
			"{0} Seen Entering a Hotel with a Mystery Man at Night? {1}: A Private Matter",
			"{0}深夜與神祕男子同回酒店？{1}回應：私事",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news-main-text-3", new string[] {
			"狗仔拍到{0}深夜与一名男子走进酒店，次日清晨才离开。{1}方面拒绝回应，只称是主播私事。",
			"Paparazzi caught {0} walking into a hotel with a man late at night and leaving only the next morning. {1} refused to comment, calling it her private business.",
			"狗仔拍到{0}深夜與一名男子走進酒店，次日清晨才離開。{1}方面拒絕回應，只稱是主播私事。",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news-title-4", new string[] {
			"{0}热舞视频被疯传，{1}网友：鼻血止不住",
			"{0}'s Sexy Dance Clip Goes Viral; {1} Viewers: Nosebleeds Everywhere",
			"{0}熱舞視頻被瘋傳，{1}網友：鼻血止不住",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news-main-text-4", new string[] {
			"{0}一段性感热舞的片段被剪辑后疯传，播放量一夜破千万。{1}的弹幕里满是流鼻血的表情。",
			"A clip of {0}'s sexy dance was cut up and shared everywhere, passing ten million views overnight. The {1} chat is full of nosebleed emojis.",
			"{0}一段性感熱舞的片段被剪輯後瘋傳，播放量一夜破千萬。{1}的彈幕裏滿是流鼻血的表情。",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news-title-5", new string[] {
			"{0}私房照外泄，{1}称将追究到底",
			"{0}'s Boudoir Photos Leak; {1} Vows to Find Who Did It",
			"{0}私房照外泄，{1}稱將追究到底",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news-main-text-5", new string[] {
			"一批{0}的私房写真在论坛流出，尺度颇大。{1}表示将配合警方追查泄露者。",
			"A batch of racy boudoir shots of {0} has leaked on the forums. {1} says it will help the police track down the leaker.",
			"一批{0}的私房寫真在論壇流出，尺度頗大。{1}表示將配合警方追查泄露者。",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news-title-6", new string[] {
			"{0}性感写真登上杂志封面，{1}粉丝抢购一空",
			"{0}'s Sexy Shoot Makes a Magazine Cover; {1} Fans Buy Out Every Copy",
			"{0}性感寫真登上雜誌封面，{1}粉絲搶購一空",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news-main-text-6", new string[] {
			"{0}为杂志拍摄的性感写真刚一发售就被抢空。{1}的粉丝们纷纷晒出成箱的杂志，场面壮观。",
			"The sexy magazine shoot of {0} sold out the moment it hit the stands. Fans from {1} are posting photos of whole boxes of copies.",
			"{0}爲雜誌拍攝的性感寫真剛一發售就被搶空。{1}的粉絲們紛紛曬出成箱的雜誌，場面壯觀。",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news-title-7", new string[] {
			"{0}换衣忘关摄像头？{1}：技术故障",
			"{0} Forgot Her Camera Was On While Changing? {1}: A Technical Glitch",
			"{0}換衣忘關攝像頭？{1}：技術故障",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news-main-text-7", new string[] {
			"有观众称{0}下播后摄像头没关，拍到了她换衣服的画面。{1}坚称那只是一次技术故障。",
			"Viewers claim {0}'s camera stayed on after her stream and caught her changing clothes. {1} insists it was only a technical glitch.",
			"有觀衆稱{0}下播後攝像頭沒關，拍到了她換衣服的畫面。{1}堅稱那只是一次技術故障。",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news-title-8", new string[] {
			"{0}被曝与富商暧昧，{1}礼物榜一竟是他",
			"{0} Linked to a Rich Tycoon; He's Her Top Gifter on {1}",
			"{0}被曝與富商曖昧，{1}禮物榜一竟是他",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news-main-text-8", new string[] {
			"{0}被拍到与一名中年富商举止亲密。眼尖的网友发现，此人正是她{1}直播间的礼物榜一。",
			"{0} was photographed getting cozy with a middle-aged tycoon. Sharp-eyed fans noticed he is her top gifter on {1}.",
			"{0}被拍到與一名中年富商舉止親密。眼尖的網友發現，此人正是她{1}直播間的禮物榜一。",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news-title-9", new string[] {
			"{0}黑丝美腿照刷屏，{1}：请注意尺度",
			"{0}'s Black Stocking Photos Flood the Feeds; {1}: Mind the Limits",
			"{0}黑絲美腿照刷屏，{1}：請注意尺度",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news-main-text-9", new string[] {
			"{0}晒出一组黑丝美腿照，评论区瞬间沦陷。{1}官方提醒主播们注意内容尺度。",
			"{0} posted a set of photos of her legs in black stockings and the comments went wild. {1} has reminded its streamers to keep things decent.",
			"{0}曬出一組黑絲美腿照，評論區瞬間淪陷。{1}官方提醒主播們注意內容尺度。",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news-title-10", new string[] {
			"{0}浴室直播引争议，{1}紧急叫停",
			"{0}'s Bathroom Stream Causes an Uproar; {1} Pulls the Plug",
			"{0}浴室直播引爭議，{1}緊急叫停",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news-main-text-10", new string[] {
			"{0}在浴室里开播，热气中身影若隐若现，观众人数暴涨。{1}在十分钟后紧急切断了直播。",
			"{0} went live from her bathroom, half hidden in the steam, and viewers poured in. {1} cut the stream after ten minutes.",
			"{0}在浴室裏開播，熱氣中身影若隱若現，觀衆人數暴漲。{1}在十分鐘後緊急切斷了直播。",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news-title-11", new string[] {
			"{0}前男友爆料，{1}直播间涌入大批吃瓜群众",
			"{0}'s Ex Spills Her Secrets; Gossip Hunters Flood Her {1} Stream",
			"{0}前男友爆料，{1}直播間湧入大批喫瓜羣衆",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news-main-text-11", new string[] {
			"一名自称{0}前男友的网友发帖爆料两人的亲密往事，细节香艳。{1}直播间瞬间涌入大批吃瓜群众。",
			"A man claiming to be {0}'s ex posted steamy details of their time together. Crowds of gossip hunters flooded her {1} stream at once.",
			"一名自稱{0}前男友的網友發帖爆料兩人的親密往事，細節香豔。{1}直播間瞬間湧入大批喫瓜羣衆。",
			string.Empty,
			string.Empty
		});
		// the awards of the ceremony, one per ceremony_step
		table.Add("ceremony_begin_award_name", new string[] {
			"盛典开幕",
			"Opening Ceremony",
			"盛典開幕",
			string.Empty,
			string.Empty
		});
		// The award names run in ceremony order: opening, three awards, closing.
		table.Add("highest_quarterly_income_company_award_name", new string[] {
			"季度最赚钱公司奖",
			"Top Quarterly Earner Award",
			"季度最賺錢公司獎",
			string.Empty,
			string.Empty
		});
		table.Add("most_attractive_girl_award_name", new string[] {
			"最具魅力主播奖",
			"Most Attractive Streamer Award",
			"最具魅力主播獎",
			string.Empty,
			string.Empty
		});
		table.Add("best_girl_award_name", new string[] {
			"年度最佳主播奖",
			"Streamer of the Year Award",
			"年度最佳主播獎",
			string.Empty,
			string.Empty
		});
		table.Add("ceremony_end_award_name", new string[] {
			"盛典闭幕",
			"Closing Ceremony",
			"盛典閉幕",
			string.Empty,
			string.Empty
		});
		// the ceremony's data of a winner and of ours: {0} the data, {1} the real data when we bribed
		table.Add("cash_winner_data", new string[] {
			"季度收入￥{0}",
			"a quarterly income of ￥{0}",
			"季度收入￥{0}",
			string.Empty,
			string.Empty
		});
		// Like cash_winner_data, it starts in lower case in English to follow "with".
		table.Add("attractive_ability_winner_data", new string[] {
			"{0}点魅力",
			"{0} attractiveness",
			"{0}點魅力",
			string.Empty,
			string.Empty
		});
		table.Add("fans_winner_data", new string[] {
			"{0}名粉丝",
			"{0} fans",
			"{0}名粉絲",
			string.Empty,
			string.Empty
		});
		// Our own data lines are capitalised, because they stand alone.
		table.Add("cash_self_data", new string[] {
			"收入￥{0}",
			"Income ￥{0}",
			"收入￥{0}",
			string.Empty,
			string.Empty
		});
		table.Add("attractive_ability_self_data", new string[] {
			"魅力{0}",
			"Attractiveness {0}",
			"魅力{0}",
			string.Empty,
			string.Empty
		});
		table.Add("fans_self_data", new string[] {
			"粉丝{0}",
			"Fans {0}",
			"粉絲{0}",
			string.Empty,
			string.Empty
		});
		// With 500000 shown and 300000 real, the English reads "Income ￥500000 (really ￥300000)".
		table.Add("cash_self_data_have_bribe", new string[] {
			"收入￥{0}（实际￥{1}）",
			"Income ￥{0} (really ￥{1})",
			"收入￥{0}（實際￥{1}）",
			string.Empty,
			string.Empty
		});
		table.Add("attractive_ability_self_data_have_bribe", new string[] {
			"魅力{0}（实际{1}）",
			"Attractiveness {0} (really {1})",
			"魅力{0}（實際{1}）",
			string.Empty,
			string.Empty
		});
		table.Add("fans_self_data_have_bribe", new string[] {
			"粉丝{0}（实际{1}）",
			"Fans {0} (really {1})",
			"粉絲{0}（實際{1}）",
			string.Empty,
			string.Empty
		});
		// how a voice and a cloth match a live program, one per GirlData.Match
		table.Add("bad_voice_x_program", new string[] {
			"声线和节目不搭",
			"Voice: a poor fit",
			"聲線和節目不搭",
			string.Empty,
			string.Empty
		});
		// The four steps run bad, normal, good, perfect, for voices and then for clothes.
		table.Add("normal_voice_x_program", new string[] {
			"声线和节目一般",
			"Voice: an OK fit",
			"聲線和節目一般",
			string.Empty,
			string.Empty
		});
		table.Add("good_voice_x_program", new string[] {
			"声线和节目很搭",
			"Voice: a good fit",
			"聲線和節目很搭",
			string.Empty,
			string.Empty
		});
		table.Add("perfect_voice_x_program", new string[] {
			"声线和节目完美契合",
			"Voice: a perfect fit",
			"聲線和節目完美契合",
			string.Empty,
			string.Empty
		});
		table.Add("bad_clothes_x_program", new string[] {
			"服装和节目不搭",
			"Clothes: a poor fit",
			"服裝和節目不搭",
			string.Empty,
			string.Empty
		});
		table.Add("normal_clothes_x_program", new string[] {
			"服装和节目一般",
			"Clothes: an OK fit",
			"服裝和節目一般",
			string.Empty,
			string.Empty
		});
		table.Add("good_clothes_x_program", new string[] {
			"服装和节目很搭",
			"Clothes: a good fit",
			"服裝和節目很搭",
			string.Empty,
			string.Empty
		});
		table.Add("perfect_clothes_x_program", new string[] {
			"服装和节目完美契合",
			"Clothes: a perfect fit",
			"服裝和節目完美契合",
			string.Empty,
			string.Empty
		});
		// a girl's trend for a live program, one per GirlLiveOptionData.Trend
		table.Add("talented_desc_in_ability_up", new string[] {
			"她很有天赋，能力成长翻倍",
			"She's a natural: her skills grow twice as fast",
			"她很有天賦，能力成長翻倍",
			string.Empty,
			string.Empty
		});
		// A willing streamer's skills grow at the normal rate, between talented and refuse.
		table.Add("accept_desc_in_ability_up", new string[] {
			"她愿意做，能力正常成长",
			"She's willing: her skills grow normally",
			"她願意做，能力正常成長",
			string.Empty,
			string.Empty
		});
		table.Add("refuse_desc_in_ability_up", new string[] {
			"她很抗拒，能力难有成长",
			"She hates it: her skills hardly grow",
			"她很抗拒，能力難有成長",
			string.Empty,
			string.Empty
		});
		// Short labels of the same three trends, for the program-arranging list.
		table.Add("talented_desc_in_arrange_live_program", new string[] {
			"擅长",
			"Talented",
			"擅長",
			string.Empty,
			string.Empty
		});
		table.Add("accept_desc_in_arrange_live_program", new string[] {
			"接受",
			"Accepts",
			"接受",
			string.Empty,
			string.Empty
		});
		table.Add("refuse_desc_in_arrange_live_program", new string[] {
			"抗拒",
			"Refuses",
			"抗拒",
			string.Empty,
			string.Empty
		});
		// the effect of a girl's cup on her looks, one per GirlData.Cup
		table.Add("A_cup_effect_desc", new string[] {
			"身材平平，颜值略减",
			"A flat figure takes a little off her looks",
			"身材平平，顏值略減",
			string.Empty,
			string.Empty
		});
		// The effects rise from A, a small minus, through B, neutral, up to F.
		table.Add("B_cup_effect_desc", new string[] {
			"身材匀称，不加不减",
			"A balanced figure, neither plus nor minus",
			"身材勻稱，不加不減",
			string.Empty,
			string.Empty
		});
		table.Add("C_cup_effect_desc", new string[] {
			"身材丰满，颜值小有加分",
			"A full figure adds a little to her looks",
			"身材豐滿，顏值小有加分",
			string.Empty,
			string.Empty
		});
		table.Add("D_cup_effect_desc", new string[] {
			"身材傲人，颜值明显加分",
			"A proud figure adds clearly to her looks",
			"身材傲人，顏值明顯加分",
			string.Empty,
			string.Empty
		});
		table.Add("E_cup_effect_desc", new string[] {
			"身材火辣，颜值大幅加分",
			"A hot figure adds a lot to her looks",
			"身材火辣，顏值大幅加分",
			string.Empty,
			string.Empty
		});
		table.Add("F_cup_effect_desc", new string[] {
			"身材惊人，颜值加分极多",
			"A stunning figure adds hugely to her looks",
			"身材驚人，顏值加分極多",
			string.Empty,
			string.Empty
		});
		// a girl's overall live result, one per GirlData.Match: {0} her live score
		table.Add("bad_arrange", new string[] {
			"直播效果很差（评分{0}）",
			"Poor stream (score {0})",
			"直播效果很差（評分{0}）",
			string.Empty,
			string.Empty
		});
		// {0} is the live score, for each of the four result steps.
		table.Add("normal_arrange", new string[] {
			"直播效果一般（评分{0}）",
			"Average stream (score {0})",
			"直播效果一般（評分{0}）",
			string.Empty,
			string.Empty
		});
		table.Add("good_arrange", new string[] {
			"直播效果不错（评分{0}）",
			"Good stream (score {0})",
			"直播效果不錯（評分{0}）",
			string.Empty,
			string.Empty
		});
		table.Add("perfect_arrange", new string[] {
			"直播效果完美（评分{0}）",
			"Perfect stream (score {0})",
			"直播效果完美（評分{0}）",
			string.Empty,
			string.Empty
		});
		// the girls, one name per id of PlayerInfo.init_girl_datas; <id>_desc: {0} her age; <id>_old_work: her work before
		table.Add("luo_sha", new string[] {
			"罗莎",
			"Rosa",
			"羅莎",
			string.Empty,
			string.Empty
		});
		// {0} is her age. Every _desc of a streamer has these same texts.
		table.Add("luo_sha_desc", new string[] {
			"{0}岁的主播。",
			"A {0}-year-old streamer.",
			"{0}歲的主播。",
			string.Empty,
			string.Empty
		});
		// \n puts the former job on a second line; each streamer's _old_work has this shape.
		table.Add("luo_sha_old_work", new string[] {
			"前职业：\n模特",
			"Former job:\nModel",
			"前職業：\n模特",
			string.Empty,
			string.Empty
		});
		// A key can start with a digit; lookups use it exactly as written.
		table.Add("7_ge", new string[] {
			"柒哥",
			"Qige",
			"柒哥",
			string.Empty,
			string.Empty
		});
		table.Add("7_ge_desc", new string[] {
			"{0}岁的主播。",
			"A {0}-year-old streamer.",
			"{0}歲的主播。",
			string.Empty,
			string.Empty
		});
		table.Add("7_ge_old_work", new string[] {
			"前职业：\n篮球队员",
			"Former job:\nBasketball player",
			"前職業：\n籃球隊員",
			string.Empty,
			string.Empty
		});
		table.Add("shan_ni", new string[] {
			"珊妮",
			"Sunny",
			"珊妮",
			string.Empty,
			string.Empty
		});
		table.Add("shan_ni_desc", new string[] {
			"{0}岁的主播。",
			"A {0}-year-old streamer.",
			"{0}歲的主播。",
			string.Empty,
			string.Empty
		});
		table.Add("shan_ni_old_work", new string[] {
			"前职业：\n大学生",
			"Former job:\nCollege student",
			"前職業：\n大學生",
			string.Empty,
			string.Empty
		});
		table.Add("jing_jing", new string[] {
			"晶晶",
			"Jingjing",
			"晶晶",
			string.Empty,
			string.Empty
		});
		table.Add("jing_jing_desc", new string[] {
			"{0}岁的主播。",
			"A {0}-year-old streamer.",
			"{0}歲的主播。",
			string.Empty,
			string.Empty
		});
		table.Add("jing_jing_old_work", new string[] {
			"前职业：\n店员",
			"Former job:\nShop assistant",
			"前職業：\n店員",
			string.Empty,
			string.Empty
		});
		table.Add("qian_qiao", new string[] {
			"千乔",
			"Qianqiao",
			"千喬",
			string.Empty,
			string.Empty
		});
		table.Add("qian_qiao_desc", new string[] {
			"{0}岁的主播。",
			"A {0}-year-old streamer.",
			"{0}歲的主播。",
			string.Empty,
			string.Empty
		});
		table.Add("qian_qiao_old_work", new string[] {
			"前职业：\n舞蹈老师",
			"Former job:\nDance teacher",
			"前職業：\n舞蹈老師",
			string.Empty,
			string.Empty
		});
		table.Add("yi_lin", new string[] {
			"依琳",
			"Yilin",
			"依琳",
			string.Empty,
			string.Empty
		});
		table.Add("yi_lin_desc", new string[] {
			"{0}岁的主播。",
			"A {0}-year-old streamer.",
			"{0}歲的主播。",
			string.Empty,
			string.Empty
		});
		table.Add("yi_lin_old_work", new string[] {
			"前职业：\n文员",
			"Former job:\nClerk",
			"前職業：\n文員",
			string.Empty,
			string.Empty
		});
		table.Add("mi_ni", new string[] {
			"咪妮",
			"Mini",
			"咪妮",
			string.Empty,
			string.Empty
		});
		table.Add("mi_ni_desc", new string[] {
			"{0}岁的主播。",
			"A {0}-year-old streamer.",
			"{0}歲的主播。",
			string.Empty,
			string.Empty
		});
		table.Add("mi_ni_old_work", new string[] {
			"前职业：\n歌手",
			"Former job:\nSinger",
			"前職業：\n歌手",
			string.Empty,
			string.Empty
		});
		table.Add("an_ran", new string[] {
			"安然",
			"Anran",
			"安然",
			string.Empty,
			string.Empty
		});
		table.Add("an_ran_desc", new string[] {
			"{0}岁的主播。",
			"A {0}-year-old streamer.",
			"{0}歲的主播。",
			string.Empty,
			string.Empty
		});
		table.Add("an_ran_old_work", new string[] {
			"前职业：\n护士",
			"Former job:\nNurse",
			"前職業：\n護士",
			string.Empty,
			string.Empty
		});
		table.Add("lei_ya", new string[] {
			"蕾雅",
			"Leia",
			"蕾雅",
			string.Empty,
			string.Empty
		});
		table.Add("lei_ya_desc", new string[] {
			"{0}岁的主播。",
			"A {0}-year-old streamer.",
			"{0}歲的主播。",
			string.Empty,
			string.Empty
		});
		table.Add("lei_ya_old_work", new string[] {
			"前职业：\n白领",
			"Former job:\nOffice worker",
			"前職業：\n白領",
			string.Empty,
			string.Empty
		});
		table.Add("ai_lin", new string[] {
			"艾琳",
			"Irene",
			"艾琳",
			string.Empty,
			string.Empty
		});
		table.Add("ai_lin_desc", new string[] {
			"{0}岁的主播。",
			"A {0}-year-old streamer.",
			"{0}歲的主播。",
			string.Empty,
			string.Empty
		});
		table.Add("ai_lin_old_work", new string[] {
			"前职业：\n画师",
			"Former job:\nIllustrator",
			"前職業：\n畫師",
			string.Empty,
			string.Empty
		});
		table.Add("dai_xi", new string[] {
			"黛茜",
			"Daisy",
			"黛茜",
			string.Empty,
			string.Empty
		});
		table.Add("dai_xi_desc", new string[] {
			"{0}岁的主播。",
			"A {0}-year-old streamer.",
			"{0}歲的主播。",
			string.Empty,
			string.Empty
		});
		table.Add("dai_xi_old_work", new string[] {
			"前职业：\n健身教练",
			"Former job:\nFitness coach",
			"前職業：\n健身教練",
			string.Empty,
			string.Empty
		});
		table.Add("qiu_yu_shen_mu", new string[] {
			"秋雨深沐",
			"Qiuyu Shenmu",
			"秋雨深沐",
			string.Empty,
			string.Empty
		});
		table.Add("qiu_yu_shen_mu_desc", new string[] {
			"{0}岁的主播。",
			"A {0}-year-old streamer.",
			"{0}歲的主播。",
			string.Empty,
			string.Empty
		});
		table.Add("qiu_yu_shen_mu_old_work", new string[] {
			"前职业：\n作家",
			"Former job:\nWriter",
			"前職業：\n作家",
			string.Empty,
			string.Empty
		});
		table.Add("xiao_lin", new string[] {
			"小琳",
			"Xiaolin",
			"小琳",
			string.Empty,
			string.Empty
		});
		table.Add("xiao_lin_desc", new string[] {
			"{0}岁的主播。",
			"A {0}-year-old streamer.",
			"{0}歲的主播。",
			string.Empty,
			string.Empty
		});
		table.Add("xiao_lin_old_work", new string[] {
			"前职业：\n服务员",
			"Former job:\nWaitress",
			"前職業：\n服務員",
			string.Empty,
			string.Empty
		});
		table.Add("lolo", new string[] {
			"萝萝",
			"Lolo",
			"蘿蘿",
			string.Empty,
			string.Empty
		});
		table.Add("lolo_desc", new string[] {
			"{0}岁的主播。",
			"A {0}-year-old streamer.",
			"{0}歲的主播。",
			string.Empty,
			string.Empty
		});
		// The job text means none, for a streamer with no former job.
		table.Add("lolo_old_work", new string[] {
			"前职业：\n无",
			"Former job:\nNone",
			"前職業：\n無",
			string.Empty,
			string.Empty
		});
		table.Add("jojo", new string[] {
			"乔乔",
			"Jojo",
			"喬喬",
			string.Empty,
			string.Empty
		});
		table.Add("jojo_desc", new string[] {
			"{0}岁的主播。",
			"A {0}-year-old streamer.",
			"{0}歲的主播。",
			string.Empty,
			string.Empty
		});
		table.Add("jojo_old_work", new string[] {
			"前职业：\n游戏陪玩",
			"Former job:\nGame companion",
			"前職業：\n遊戲陪玩",
			string.Empty,
			string.Empty
		});
		table.Add("wegame", new string[] {
			"微游",
			"WeGame",
			"微遊",
			string.Empty,
			string.Empty
		});
		table.Add("wegame_desc", new string[] {
			"{0}岁的主播。",
			"A {0}-year-old streamer.",
			"{0}歲的主播。",
			string.Empty,
			string.Empty
		});
		table.Add("wegame_old_work", new string[] {
			"前职业：\n游戏测试员",
			"Former job:\nGame tester",
			"前職業：\n遊戲測試員",
			string.Empty,
			string.Empty
		});
		// the live programs, one per LiveProgramData.LiveProgram, and what each is
		table.Add("talk", new string[] {
			"聊天",
			"Chatting",
			"聊天",
			string.Empty,
			string.Empty
		});
		// Each program name has a _desc key built from the same id.
		table.Add("talk_desc", new string[] {
			"和观众聊天。",
			"Chat with the viewers.",
			"和觀眾聊天。",
			string.Empty,
			string.Empty
		});
		table.Add("sing", new string[] {
			"唱歌",
			"Singing",
			"唱歌",
			string.Empty,
			string.Empty
		});
		table.Add("sing_desc", new string[] {
			"给观众唱歌。",
			"Sing for the viewers.",
			"給觀眾唱歌。",
			string.Empty,
			string.Empty
		});
		table.Add("dance", new string[] {
			"跳舞",
			"Dancing",
			"跳舞",
			string.Empty,
			string.Empty
		});
		table.Add("dance_desc", new string[] {
			"给观众跳舞。",
			"Dance for the viewers.",
			"給觀眾跳舞。",
			string.Empty,
			string.Empty
		});
		table.Add("pubg", new string[] {
			"吃鸡",
			"PUBG",
			"吃雞",
			string.Empty,
			string.Empty
		});
		table.Add("pubg_desc", new string[] {
			"直播玩吃鸡。",
			"Stream a game of PUBG.",
			"直播玩吃雞。",
			string.Empty,
			string.Empty
		});
		table.Add("homework", new string[] {
			"写作业",
			"Homework",
			"寫作業",
			string.Empty,
			string.Empty
		});
		table.Add("homework_desc", new string[] {
			"直播写作业。",
			"Do homework on stream.",
			"直播寫作業。",
			string.Empty,
			string.Empty
		});
		table.Add("dota", new string[] {
			"DOTA",
			"DOTA",
			"DOTA",
			string.Empty,
			string.Empty
		});
		table.Add("dota_desc", new string[] {
			"直播玩DOTA。",
			"Stream a game of DOTA.",
			"直播玩DOTA。",
			string.Empty,
			string.Empty
		});
		table.Add("game_3dm", new string[] {
			"单机游戏",
			"PC games",
			"單機遊戲",
			string.Empty,
			string.Empty
		});
		table.Add("game_3dm_desc", new string[] {
			"直播玩单机游戏。",
			"Stream single-player PC games.",
			"直播玩單機遊戲。",
			string.Empty,
			string.Empty
		});
		table.Add("wang_zhe_rong_yao", new string[] {
			"王者荣耀",
			"Honor of Kings",
			"王者榮耀",
			string.Empty,
			string.Empty
		});
		table.Add("wang_zhe_rong_yao_desc", new string[] {
			"直播玩王者荣耀。",
			"Stream a game of Honor of Kings.",
			"直播玩王者榮耀。",
			string.Empty,
			string.Empty
		});
		table.Add("game_steam_4399", new string[] {
			"小游戏",
			"Mini games",
			"小遊戲",
			string.Empty,
			string.Empty
		});
		table.Add("game_steam_4399_desc", new string[] {
			"直播玩小游戏。",
			"Stream small web games.",
			"直播玩小遊戲。",
			string.Empty,
			string.Empty
		});
		table.Add("yoga", new string[] {
			"瑜伽",
			"Yoga",
			"瑜伽",
			string.Empty,
			string.Empty
		});
		table.Add("yoga_desc", new string[] {
			"直播做瑜伽。",
			"Do yoga on stream.",
			"直播做瑜伽。",
			string.Empty,
			string.Empty
		});
		table.Add("lol", new string[] {
			"撸啊撸",
			"LoL",
			"擼啊擼",
			string.Empty,
			string.Empty
		});
		table.Add("lol_desc", new string[] {
			"直播玩撸啊撸。",
			"Stream a game of LoL.",
			"直播玩擼啊擼。",
			string.Empty,
			string.Empty
		});
		// This key begins like the streamer id mi_ni, but the full strings mi_ni_block and
		// mi_ni_desc are different keys, so they do not clash.
		table.Add("mi_ni_block", new string[] {
			"迷你方块",
			"Mini blocks",
			"迷你方塊",
			string.Empty,
			string.Empty
		});
		table.Add("mi_ni_block_desc", new string[] {
			"直播玩迷你方块。",
			"Stream a block-building game.",
			"直播玩迷你方塊。",
			string.Empty,
			string.Empty
		});
		table.Add("fate_go", new string[] {
			"FGO",
			"FGO",
			"FGO",
			string.Empty,
			string.Empty
		});
		table.Add("fate_go_desc", new string[] {
			"直播玩FGO。",
			"Stream a game of FGO.",
			"直播玩FGO。",
			string.Empty,
			string.Empty
		});
		table.Add("tan_wan_lan_yue", new string[] {
			"贪玩蓝月",
			"Blue Moon",
			"貪玩藍月",
			string.Empty,
			string.Empty
		});
		table.Add("tan_wan_lan_yue_desc", new string[] {
			"直播玩贪玩蓝月。",
			"Stream a game of Blue Moon.",
			"直播玩貪玩藍月。",
			string.Empty,
			string.Empty
		});
		table.Add("guang_bo_ti_cao", new string[] {
			"广播体操",
			"Radio exercises",
			"廣播體操",
			string.Empty,
			string.Empty
		});
		table.Add("guang_bo_ti_cao_desc", new string[] {
			"直播做广播体操。",
			"Do radio exercises on stream.",
			"直播做廣播體操。",
			string.Empty,
			string.Empty
		});
		table.Add("zhai_dance", new string[] {
			"宅舞",
			"Otaku dance",
			"宅舞",
			string.Empty,
			string.Empty
		});
		table.Add("zhai_dance_desc", new string[] {
			"直播跳宅舞。",
			"Dance otaku dances on stream.",
			"直播跳宅舞。",
			string.Empty,
			string.Empty
		});
		table.Add("cam_girls", new string[] {
			"秀场",
			"Cam show",
			"秀場",
			string.Empty,
			string.Empty
		});
		table.Add("cam_girls_desc", new string[] {
			"在秀场和观众互动。",
			"Entertain the viewers in a cam show.",
			"在秀場和觀眾互動。",
			string.Empty,
			string.Empty
		});
		table.Add("sleep", new string[] {
			"睡觉",
			"Sleeping",
			"睡覺",
			string.Empty,
			string.Empty
		});
		table.Add("sleep_desc", new string[] {
			"直播睡觉。",
			"Sleep on stream.",
			"直播睡覺。",
			string.Empty,
			string.Empty
		});
		table.Add("eat", new string[] {
			"吃播",
			"Eating",
			"吃播",
			string.Empty,
			string.Empty
		});
		table.Add("eat_desc", new string[] {
			"直播吃东西。",
			"Eat on stream.",
			"直播吃東西。",
			string.Empty,
			string.Empty
		});
		table.Add("taobao", new string[] {
			"带货",
			"Selling",
			"帶貨",
			string.Empty,
			string.Empty
		});
		table.Add("taobao_desc", new string[] {
			"直播卖货。",
			"Sell goods on stream.",
			"直播賣貨。",
			string.Empty,
			string.Empty
		});
		table.Add("reading", new string[] {
			"读书",
			"Reading",
			"讀書",
			string.Empty,
			string.Empty
		});
		table.Add("reading_desc", new string[] {
			"直播读书。",
			"Read books on stream.",
			"直播讀書。",
			string.Empty,
			string.Empty
		});
		table.Add("asmr", new string[] {
			"ASMR",
			"ASMR",
			"ASMR",
			string.Empty,
			string.Empty
		});
		table.Add("asmr_desc", new string[] {
			"轻声细语的ASMR直播。",
			"A soft-spoken ASMR stream.",
			"輕聲細語的ASMR直播。",
			string.Empty,
			string.Empty
		});
		table.Add("study", new string[] {
			"学习",
			"Studying",
			"學習",
			string.Empty,
			string.Empty
		});
		table.Add("study_desc", new string[] {
			"直播学习。",
			"Study on stream.",
			"直播學習。",
			string.Empty,
			string.Empty
		});
		table.Add("yell", new string[] {
			"喊麦",
			"Yelling",
			"喊麥",
			string.Empty,
			string.Empty
		});
		table.Add("yell_desc", new string[] {
			"直播喊麦。",
			"Yell-rap on stream.",
			"直播喊麥。",
			string.Empty,
			string.Empty
		});
		table.Add("drawing", new string[] {
			"画画",
			"Drawing",
			"畫畫",
			string.Empty,
			string.Empty
		});
		table.Add("drawing_desc", new string[] {
			"直播画画。",
			"Draw on stream.",
			"直播畫畫。",
			string.Empty,
			string.Empty
		});
		// The key "game" stands alone here, distinct from game_3dm, game_steam_4399 and game_desc.
		table.Add("game", new string[] {
			"游戏",
			"Games",
			"遊戲",
			string.Empty,
			string.Empty
		});
		table.Add("game_desc", new string[] {
			"直播玩游戏。",
			"Play games on stream.",
			"直播玩遊戲。",
			string.Empty,
			string.Empty
		});
		table.Add("meditation", new string[] {
			"冥想",
			"Meditation",
			"冥想",
			string.Empty,
			string.Empty
		});
		table.Add("meditation_desc", new string[] {
			"直播冥想。",
			"Meditate on stream.",
			"直播冥想。",
			string.Empty,
			string.Empty
		});
		table.Add("meeting", new string[] {
			"开会",
			"Meeting",
			"開會",
			string.Empty,
			string.Empty
		});
		table.Add("meeting_desc", new string[] {
			"直播开会。",
			"Hold a meeting on stream.",
			"直播開會。",
			string.Empty,
			string.Empty
		});
		table.Add("gaming", new string[] {
			"电竞",
			"E-sports",
			"電競",
			string.Empty,
			string.Empty
		});
		table.Add("gaming_desc", new string[] {
			"直播电竞比赛。",
			"Stream an e-sports match.",
			"直播電競比賽。",
			string.Empty,
			string.Empty
		});
		table.Add("dirty_dance", new string[] {
			"热舞",
			"Hot dance",
			"熱舞",
			string.Empty,
			string.Empty
		});
		table.Add("dirty_dance_desc", new string[] {
			"直播跳热舞。",
			"Dance hot dances on stream.",
			"直播跳熱舞。",
			string.Empty,
			string.Empty
		});
		table.Add("makeup", new string[] {
			"化妆",
			"Makeup",
			"化妝",
			string.Empty,
			string.Empty
		});
		table.Add("makeup_desc", new string[] {
			"直播化妆。",
			"Do makeup on stream.",
			"直播化妝。",
			string.Empty,
			string.Empty
		});
		table.Add("vlog", new string[] {
			"Vlog",
			"Vlog",
			"Vlog",
			string.Empty,
			string.Empty
		});
		table.Add("vlog_desc", new string[] {
			"拍摄日常Vlog。",
			"Film a daily vlog.",
			"拍攝日常Vlog。",
			string.Empty,
			string.Empty
		});
		// the voices, one per VoiceData.VoiceStyle
		table.Add("none_voice", new string[] {
			"原声",
			"Natural voice",
			"原聲",
			string.Empty,
			string.Empty
		});
		// Each voice has a name and a _desc, keyed by the same id.
		table.Add("none_voice_desc", new string[] {
			"用自己本来的声音。",
			"Her own natural voice.",
			"用自己本來的聲音。",
			string.Empty,
			string.Empty
		});
		table.Add("wordless", new string[] {
			"不说话",
			"Silent",
			"不說話",
			string.Empty,
			string.Empty
		});
		table.Add("wordless_desc", new string[] {
			"直播时一句话也不说。",
			"Says not a word on stream.",
			"直播時一句話也不說。",
			string.Empty,
			string.Empty
		});
		table.Add("serious", new string[] {
			"正经",
			"Serious",
			"正經",
			string.Empty,
			string.Empty
		});
		table.Add("serious_desc", new string[] {
			"正经地说话。",
			"Speaks seriously.",
			"正經地說話。",
			string.Empty,
			string.Empty
		});
		table.Add("happy", new string[] {
			"开心",
			"Cheerful",
			"開心",
			string.Empty,
			string.Empty
		});
		table.Add("happy_desc", new string[] {
			"开开心心地说话。",
			"Speaks cheerfully.",
			"開開心心地說話。",
			string.Empty,
			string.Empty
		});
		table.Add("angry", new string[] {
			"生气",
			"Angry",
			"生氣",
			string.Empty,
			string.Empty
		});
		table.Add("angry_desc", new string[] {
			"气呼呼地说话。",
			"Speaks angrily.",
			"氣呼呼地說話。",
			string.Empty,
			string.Empty
		});
		table.Add("sorrow", new string[] {
			"伤感",
			"Sad",
			"傷感",
			string.Empty,
			string.Empty
		});
		table.Add("sorrow_desc", new string[] {
			"伤感地说话。",
			"Speaks sadly.",
			"傷感地說話。",
			string.Empty,
			string.Empty
		});
		table.Add("shout", new string[] {
			"大喊",
			"Shouting",
			"大喊",
			string.Empty,
			string.Empty
		});
		table.Add("shout_desc", new string[] {
			"大声喊着说话。",
			"Speaks by shouting.",
			"大聲喊著說話。",
			string.Empty,
			string.Empty
		});
		table.Add("erotic", new string[] {
			"撩人",
			"Seductive",
			"撩人",
			string.Empty,
			string.Empty
		});
		table.Add("erotic_desc", new string[] {
			"撩人的声音。",
			"A seductive voice.",
			"撩人的聲音。",
			string.Empty,
			string.Empty
		});
		table.Add("chanting", new string[] {
			"念经",
			"Chanting",
			"唸經",
			string.Empty,
			string.Empty
		});
		table.Add("chanting_desc", new string[] {
			"像念经一样说话。",
			"Speaks like chanting.",
			"像唸經一樣說話。",
			string.Empty,
			string.Empty
		});
		table.Add("metaphor", new string[] {
			"暗示",
			"Hinting",
			"暗示",
			string.Empty,
			string.Empty
		});
		table.Add("metaphor_desc", new string[] {
			"说话总带着暗示。",
			"Always speaks in hints.",
			"說話總帶著暗示。",
			string.Empty,
			string.Empty
		});
		table.Add("dirty", new string[] {
			"粗口",
			"Foul-mouthed",
			"粗口",
			string.Empty,
			string.Empty
		});
		table.Add("dirty_desc", new string[] {
			"说话带粗口。",
			"Speaks with swear words.",
			"說話帶粗口。",
			string.Empty,
			string.Empty
		});
		table.Add("childish", new string[] {
			"卖萌",
			"Cute",
			"賣萌",
			string.Empty,
			string.Empty
		});
		table.Add("childish_desc", new string[] {
			"卖萌的声音。",
			"A cute, childish voice.",
			"賣萌的聲音。",
			string.Empty,
			string.Empty
		});
		table.Add("friendly", new string[] {
			"亲切",
			"Friendly",
			"親切",
			string.Empty,
			string.Empty
		});
		table.Add("friendly_desc", new string[] {
			"亲切地说话。",
			"Speaks kindly.",
			"親切地說話。",
			string.Empty,
			string.Empty
		});
		table.Add("funny", new string[] {
			"搞笑",
			"Funny",
			"搞笑",
			string.Empty,
			string.Empty
		});
		table.Add("funny_desc", new string[] {
			"搞笑地说话。",
			"Speaks funnily.",
			"搞笑地說話。",
			string.Empty,
			string.Empty
		});
		table.Add("sweet", new string[] {
			"甜美",
			"Sweet",
			"甜美",
			string.Empty,
			string.Empty
		});
		table.Add("sweet_desc", new string[] {
			"甜美的声音。",
			"A sweet voice.",
			"甜美的聲音。",
			string.Empty,
			string.Empty
		});
		table.Add("spicy", new string[] {
			"毒舌",
			"Sharp-tongued",
			"毒舌",
			string.Empty,
			string.Empty
		});
		table.Add("spicy_desc", new string[] {
			"说话毒舌。",
			"Speaks with a sharp tongue.",
			"說話毒舌。",
			string.Empty,
			string.Empty
		});
		table.Add("cool", new string[] {
			"高冷",
			"Cool",
			"高冷",
			string.Empty,
			string.Empty
		});
		table.Add("cool_desc", new string[] {
			"高冷的声音。",
			"A cool, aloof voice.",
			"高冷的聲音。",
			string.Empty,
			string.Empty
		});
		table.Add("feminine", new string[] {
			"御姐",
			"Mature",
			"御姐",
			string.Empty,
			string.Empty
		});
		table.Add("feminine_desc", new string[] {
			"成熟的御姐音。",
			"A mature woman's voice.",
			"成熟的御姐音。",
			string.Empty,
			string.Empty
		});
		// the clothes, one per ClothStyleData.ClothStyleType
		table.Add("none_cloth_style", new string[] {
			"便装",
			"Plain clothes",
			"便裝",
			string.Empty,
			string.Empty
		});
		// Each cloth style has a name and a _desc, keyed by the same id.
		table.Add("none_cloth_style_desc", new string[] {
			"平常穿的衣服。",
			"Her everyday clothes.",
			"平常穿的衣服。",
			string.Empty,
			string.Empty
		});
		table.Add("cloth_style_sweet_idol", new string[] {
			"甜心偶像装",
			"Sweet idol outfit",
			"甜心偶像裝",
			string.Empty,
			string.Empty
		});
		table.Add("cloth_style_sweet_idol_desc", new string[] {
			"甜美的偶像服装。",
			"A sweet idol outfit.",
			"甜美的偶像服裝。",
			string.Empty,
			string.Empty
		});
		table.Add("cloth_style_jk", new string[] {
			"JK制服",
			"JK uniform",
			"JK制服",
			string.Empty,
			string.Empty
		});
		table.Add("cloth_style_jk_desc", new string[] {
			"日式校服。",
			"A Japanese school uniform.",
			"日式校服。",
			string.Empty,
			string.Empty
		});
		table.Add("cloth_style_academy", new string[] {
			"学院风",
			"Academy style",
			"學院風",
			string.Empty,
			string.Empty
		});
		table.Add("cloth_style_academy_desc", new string[] {
			"学院风的衣服。",
			"Academy-style clothes.",
			"學院風的衣服。",
			string.Empty,
			string.Empty
		});
		table.Add("cloth_style_idol_basketball", new string[] {
			"篮球偶像装",
			"Basketball idol outfit",
			"籃球偶像裝",
			string.Empty,
			string.Empty
		});
		table.Add("cloth_style_idol_basketball_desc", new string[] {
			"偶像风的篮球服。",
			"An idol-style basketball outfit.",
			"偶像風的籃球服。",
			string.Empty,
			string.Empty
		});
		table.Add("cloth_style_unglam", new string[] {
			"邋遢装",
			"Scruffy clothes",
			"邋遢裝",
			string.Empty,
			string.Empty
		});
		table.Add("cloth_style_unglam_desc", new string[] {
			"邋里邋遢的衣服。",
			"Scruffy clothes.",
			"邋里邋遢的衣服。",
			string.Empty,
			string.Empty
		});
		table.Add("sexy_cloth_style", new string[] {
			"性感装",
			"Sexy outfit",
			"性感裝",
			string.Empty,
			string.Empty
		});
		table.Add("sexy_cloth_style_desc", new string[] {
			"性感的衣服。",
			"A sexy outfit.",
			"性感的衣服。",
			string.Empty,
			string.Empty
		});
		table.Add("funny_cloth_style", new string[] {
			"搞怪装",
			"Funny outfit",
			"搞怪裝",
			string.Empty,
			string.Empty
		});
		table.Add("funny_cloth_style_desc", new string[] {
			"搞怪的衣服。",
			"A funny outfit.",
			"搞怪的衣服。",
			string.Empty,
			string.Empty
		});
		table.Add("elegant_cloth_style", new string[] {
			"优雅装",
			"Elegant dress",
			"優雅裝",
			string.Empty,
			string.Empty
		});
		table.Add("elegant_cloth_style_desc", new string[] {
			"优雅的衣服。",
			"An elegant dress.",
			"優雅的衣服。",
			string.Empty,
			string.Empty
		});
		table.Add("sport_cloth_style", new string[] {
			"运动装",
			"Sportswear",
			"運動裝",
			string.Empty,
			string.Empty
		});
		table.Add("sport_cloth_style_desc", new string[] {
			"运动服。",
			"Sportswear.",
			"運動服。",
			string.Empty,
			string.Empty
		});
		table.Add("casual_cloth_style", new string[] {
			"休闲装",
			"Casual wear",
			"休閒裝",
			string.Empty,
			string.Empty
		});
		table.Add("casual_cloth_style_desc", new string[] {
			"休闲的衣服。",
			"Casual clothes.",
			"休閒的衣服。",
			string.Empty,
			string.Empty
		});
		// the shoes, one per ShoesData.ShoesStyle
		table.Add("none_shoes", new string[] {
			"光脚",
			"Barefoot",
			"光腳",
			string.Empty,
			string.Empty
		});
		// Each shoe style has a name and a _desc, keyed by the same id.
		table.Add("none_shoes_desc", new string[] {
			"不穿鞋。",
			"No shoes.",
			"不穿鞋。",
			string.Empty,
			string.Empty
		});
		table.Add("sport_shoes", new string[] {
			"运动鞋",
			"Sports shoes",
			"運動鞋",
			string.Empty,
			string.Empty
		});
		table.Add("sport_shoes_desc", new string[] {
			"一双运动鞋。",
			"A pair of sports shoes.",
			"一雙運動鞋。",
			string.Empty,
			string.Empty
		});
		table.Add("dance_shoes", new string[] {
			"舞鞋",
			"Dance shoes",
			"舞鞋",
			string.Empty,
			string.Empty
		});
		table.Add("dance_shoes_desc", new string[] {
			"一双舞鞋。",
			"A pair of dance shoes.",
			"一雙舞鞋。",
			string.Empty,
			string.Empty
		});
		table.Add("sneakers", new string[] {
			"板鞋",
			"Sneakers",
			"板鞋",
			string.Empty,
			string.Empty
		});
		table.Add("sneakers_desc", new string[] {
			"一双板鞋。",
			"A pair of sneakers.",
			"一雙板鞋。",
			string.Empty,
			string.Empty
		});
		table.Add("slippers", new string[] {
			"拖鞋",
			"Slippers",
			"拖鞋",
			string.Empty,
			string.Empty
		});
		table.Add("slippers_desc", new string[] {
			"一双拖鞋。",
			"A pair of slippers.",
			"一雙拖鞋。",
			string.Empty,
			string.Empty
		});
		table.Add("high_heels", new string[] {
			"高跟鞋",
			"High heels",
			"高跟鞋",
			string.Empty,
			string.Empty
		});
		// The only shoe description that mentions height.
		table.Add("high_heels_desc", new string[] {
			"一双高跟鞋，让她显得更高。",
			"A pair of high heels that make her taller.",
			"一雙高跟鞋，讓她顯得更高。",
			string.Empty,
			string.Empty
		});
		// the facilities, one per FacilityData.Facility; the upgradable ones by level
		table.Add("circle_light", new string[] {
			"环形灯",
			"Ring light",
			"環形燈",
			string.Empty,
			string.Empty
		});
		table.Add("desk", new string[] {
			"桌子",
			"Desk",
			"桌子",
			string.Empty,
			string.Empty
		});
		table.Add("background_board", new string[] {
			"背景布",
			"Backdrop",
			"背景布",
			string.Empty,
			string.Empty
		});
		table.Add("falsies", new string[] {
			"义乳",
			"Breast pads",
			"義乳",
			string.Empty,
			string.Empty
		});
		// Only some item names have a _desc here; the levelled items below each have their own.
		table.Add("falsies_desc", new string[] {
			"让罩杯看起来更大。",
			"Makes her cup look bigger.",
			"讓罩杯看起來更大。",
			string.Empty,
			string.Empty
		});
		table.Add("camera", new string[] {
			"摄像头",
			"Camera",
			"攝像頭",
			string.Empty,
			string.Empty
		});
		table.Add("MIC", new string[] {
			"麦克风",
			"Microphone",
			"麥克風",
			string.Empty,
			string.Empty
		});
		table.Add("LED", new string[] {
			"LED灯",
			"LED light",
			"LED燈",
			string.Empty,
			string.Empty
		});
		table.Add("LED_desc", new string[] {
			"让直播间更亮。",
			"Lights up the live room.",
			"讓直播間更亮。",
			string.Empty,
			string.Empty
		});
		table.Add("all_others", new string[] {
			"其他",
			"Others",
			"其他",
			string.Empty,
			string.Empty
		});
		table.Add("hairstyle", new string[] {
			"发型",
			"Hairstyle",
			"髮型",
			string.Empty,
			string.Empty
		});
		table.Add("hairstyle_desc", new string[] {
			"做一个好看的发型。",
			"A nice new hairstyle.",
			"做一個好看的髮型。",
			string.Empty,
			string.Empty
		});
		// The levelled items run from _1 to _3 for basic, better and best. All three levels of one
		// item share the same _desc text.
		table.Add("circle_light_1", new string[] {
			"初级环形灯",
			"Basic ring light",
			"初級環形燈",
			string.Empty,
			string.Empty
		});
		table.Add("circle_light_1_desc", new string[] {
			"让脸蛋更好看。",
			"Makes her face look better.",
			"讓臉蛋更好看。",
			string.Empty,
			string.Empty
		});
		table.Add("circle_light_2", new string[] {
			"中级环形灯",
			"Better ring light",
			"中級環形燈",
			string.Empty,
			string.Empty
		});
		table.Add("circle_light_2_desc", new string[] {
			"让脸蛋更好看。",
			"Makes her face look better.",
			"讓臉蛋更好看。",
			string.Empty,
			string.Empty
		});
		table.Add("circle_light_3", new string[] {
			"高级环形灯",
			"Best ring light",
			"高級環形燈",
			string.Empty,
			string.Empty
		});
		table.Add("circle_light_3_desc", new string[] {
			"让脸蛋更好看。",
			"Makes her face look better.",
			"讓臉蛋更好看。",
			string.Empty,
			string.Empty
		});
		// Levels 1 to 3, like the ring light.
		table.Add("camera_1", new string[] {
			"初级摄像头",
			"Basic camera",
			"初級攝像頭",
			string.Empty,
			string.Empty
		});
		table.Add("camera_1_desc", new string[] {
			"让脸蛋更好看。",
			"Makes her face look better.",
			"讓臉蛋更好看。",
			string.Empty,
			string.Empty
		});
		table.Add("camera_2", new string[] {
			"中级摄像头",
			"Better camera",
			"中級攝像頭",
			string.Empty,
			string.Empty
		});
		table.Add("camera_2_desc", new string[] {
			"让脸蛋更好看。",
			"Makes her face look better.",
			"讓臉蛋更好看。",
			string.Empty,
			string.Empty
		});
		table.Add("camera_3", new string[] {
			"高级摄像头",
			"Best camera",
			"高級攝像頭",
			string.Empty,
			string.Empty
		});
		table.Add("camera_3_desc", new string[] {
			"让脸蛋更好看。",
			"Makes her face look better.",
			"讓臉蛋更好看。",
			string.Empty,
			string.Empty
		});
		// Levels 1 to 3, like the ring light.
		table.Add("MIC_1", new string[] {
			"初级麦克风",
			"Basic microphone",
			"初級麥克風",
			string.Empty,
			string.Empty
		});
		table.Add("MIC_1_desc", new string[] {
			"让唱歌的节目评分更高。",
			"Raises the score of singing programs.",
			"讓唱歌的節目評分更高。",
			string.Empty,
			string.Empty
		});
		table.Add("MIC_2", new string[] {
			"中级麦克风",
			"Better microphone",
			"中級麥克風",
			string.Empty,
			string.Empty
		});
		table.Add("MIC_2_desc", new string[] {
			"让唱歌的节目评分更高。",
			"Raises the score of singing programs.",
			"讓唱歌的節目評分更高。",
			string.Empty,
			string.Empty
		});
		table.Add("MIC_3", new string[] {
			"高级麦克风",
			"Best microphone",
			"高級麥克風",
			string.Empty,
			string.Empty
		});
		table.Add("MIC_3_desc", new string[] {
			"让唱歌的节目评分更高。",
			"Raises the score of singing programs.",
			"讓唱歌的節目評分更高。",
			string.Empty,
			string.Empty
		});
		// the backdrops, one per BackgroundBoard.BackgroundBoardStyle
		table.Add("none_bg_board", new string[] {
			"无背景布",
			"No backdrop",
			"無背景布",
			string.Empty,
			string.Empty
		});
		// The backdrop keys below are in Chinese, so callers must pass that exact text.
		table.Add("none_bg_board_desc", new string[] {
			"没有背景布。",
			"No backdrop.",
			"沒有背景布。",
			string.Empty,
			string.Empty
		});
		// The style's name sits after the underscore, and its _desc key adds _desc at the end.
		table.Add("背景布_甜心公主", new string[] {
			"甜心公主背景布",
			"Sweet princess backdrop",
			"甜心公主背景布",
			string.Empty,
			string.Empty
		});
		table.Add("背景布_甜心公主_desc", new string[] {
			"甜心公主风格的背景布。",
			"A sweet princess backdrop.",
			"甜心公主風格的背景布。",
			string.Empty,
			string.Empty
		});
		table.Add("背景布_温馨家居", new string[] {
			"温馨家居背景布",
			"Cozy home backdrop",
			"溫馨家居背景布",
			string.Empty,
			string.Empty
		});
		table.Add("背景布_温馨家居_desc", new string[] {
			"温馨家居风格的背景布。",
			"A cozy home backdrop.",
			"溫馨家居風格的背景布。",
			string.Empty,
			string.Empty
		});
		table.Add("背景布_御宅文化", new string[] {
			"御宅文化背景布",
			"Otaku backdrop",
			"御宅文化背景布",
			string.Empty,
			string.Empty
		});
		table.Add("背景布_御宅文化_desc", new string[] {
			"御宅文化风格的背景布。",
			"An otaku backdrop.",
			"御宅文化風格的背景布。",
			string.Empty,
			string.Empty
		});
		table.Add("背景布_大气豪奢", new string[] {
			"大气豪奢背景布",
			"Luxury backdrop",
			"大氣豪奢背景布",
			string.Empty,
			string.Empty
		});
		table.Add("背景布_大气豪奢_desc", new string[] {
			"大气豪奢风格的背景布。",
			"A luxury backdrop.",
			"大氣豪奢風格的背景布。",
			string.Empty,
			string.Empty
		});
		table.Add("背景布_电子竞技", new string[] {
			"电子竞技背景布",
			"E-sports backdrop",
			"電子競技背景布",
			string.Empty,
			string.Empty
		});
		table.Add("背景布_电子竞技_desc", new string[] {
			"电子竞技风格的背景布。",
			"An e-sports backdrop.",
			"電子競技風格的背景布。",
			string.Empty,
			string.Empty
		});
		table.Add("背景布_风情夜店", new string[] {
			"风情夜店背景布",
			"Nightclub backdrop",
			"風情夜店背景布",
			string.Empty,
			string.Empty
		});
		table.Add("背景布_风情夜店_desc", new string[] {
			"风情夜店风格的背景布。",
			"A nightclub backdrop.",
			"風情夜店風格的背景布。",
			string.Empty,
			string.Empty
		});
		// Train's price labels: {0} the cost
		table.Add("learn_cost", new string[] {
			"学习：￥{0}",
			"Learn: ￥{0}",
			"學習：￥{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the cost, like learn_cost.
		table.Add("exercise_cost", new string[] {
			"练习：￥{0}",
			"Practise: ￥{0}",
			"練習：￥{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the cost of an upgrade.
		table.Add("upgrade_cost", new string[] {
			"升级：￥{0}",
			"Upgrade: ￥{0}",
			"升級：￥{0}",
			string.Empty,
			string.Empty
		});
		// the snacks
		table.Add("la_tiao", new string[] {
			"辣条",
			"Spicy strips",
			"辣條",
			string.Empty,
			string.Empty
		});
		// Every snack has a name and a _desc. The drinks and small snacks say a little weight, the
		// meals and chocolate some.
		table.Add("la_tiao_desc", new string[] {
			"好吃的零食，会让她长胖一点。",
			"A tasty snack; she puts on a little weight.",
			"好吃的零食，會讓她長胖一點。",
			string.Empty,
			string.Empty
		});
		table.Add("potato_chips", new string[] {
			"薯片",
			"Potato chips",
			"薯片",
			string.Empty,
			string.Empty
		});
		table.Add("potato_chips_desc", new string[] {
			"好吃的零食，会让她长胖一点。",
			"A tasty snack; she puts on a little weight.",
			"好吃的零食，會讓她長胖一點。",
			string.Empty,
			string.Empty
		});
		table.Add("cola", new string[] {
			"可乐",
			"Cola",
			"可樂",
			string.Empty,
			string.Empty
		});
		table.Add("cola_desc", new string[] {
			"好喝的饮料，会让她长胖一点。",
			"A tasty drink; she puts on a little weight.",
			"好喝的飲料，會讓她長胖一點。",
			string.Empty,
			string.Empty
		});
		table.Add("milk_tea", new string[] {
			"奶茶",
			"Milk tea",
			"奶茶",
			string.Empty,
			string.Empty
		});
		table.Add("milk_tea_desc", new string[] {
			"好喝的饮料，会让她长胖一点。",
			"A tasty drink; she puts on a little weight.",
			"好喝的飲料，會讓她長胖一點。",
			string.Empty,
			string.Empty
		});
		table.Add("hamburger", new string[] {
			"汉堡",
			"Hamburger",
			"漢堡",
			string.Empty,
			string.Empty
		});
		table.Add("hamburger_desc", new string[] {
			"好吃的食物，会让她长胖一些。",
			"Tasty food; she puts on some weight.",
			"好吃的食物，會讓她長胖一些。",
			string.Empty,
			string.Empty
		});
		table.Add("hot_dog", new string[] {
			"热狗",
			"Hot dog",
			"熱狗",
			string.Empty,
			string.Empty
		});
		table.Add("hot_dog_desc", new string[] {
			"好吃的食物，会让她长胖一些。",
			"Tasty food; she puts on some weight.",
			"好吃的食物，會讓她長胖一些。",
			string.Empty,
			string.Empty
		});
		table.Add("chocolate_food", new string[] {
			"巧克力",
			"Chocolate",
			"巧克力",
			string.Empty,
			string.Empty
		});
		table.Add("chocolate_food_desc", new string[] {
			"甜甜的巧克力，会让她长胖一些。",
			"Sweet chocolate; she puts on some weight.",
			"甜甜的巧克力，會讓她長胖一些。",
			string.Empty,
			string.Empty
		});
		// the snacks' and fitness' tips and the girl's answers
		table.Add("zero_snack", new string[] {
			"至少要买一份零食",
			"At least one snack",
			"至少要買一份零食",
			string.Empty,
			string.Empty
		});
		// The four limits pair up: too big stops eating and too small stops working out.
		table.Add("waist_too_big", new string[] {
			"腰围太粗了，不能再吃了",
			"Her waist is too big to eat more",
			"腰圍太粗了，不能再吃了",
			string.Empty,
			string.Empty
		});
		table.Add("waist_too_small", new string[] {
			"腰围太细了，不能再练了",
			"Her waist is too small to work out more",
			"腰圍太細了，不能再練了",
			string.Empty,
			string.Empty
		});
		table.Add("weight_too_big", new string[] {
			"体重太重了，不能再吃了",
			"She weighs too much to eat more",
			"體重太重了，不能再吃了",
			string.Empty,
			string.Empty
		});
		table.Add("weight_too_small", new string[] {
			"体重太轻了，不能再练了",
			"She weighs too little to work out more",
			"體重太輕了，不能再練了",
			string.Empty,
			string.Empty
		});
		table.Add("refuse_snack", new string[] {
			"我不想再吃了",
			"I don't want to eat any more",
			"我不想再吃了",
			string.Empty,
			string.Empty
		});
		table.Add("refuse_fitness", new string[] {
			"我不想再练了",
			"I don't want to work out any more",
			"我不想再練了",
			string.Empty,
			string.Empty
		});
		// a girl's tiredness and how she feels after rest, one per GirlData.TiredData
		table.Add("girl_not_tired", new string[] {
			"精力充沛",
			"Full of energy",
			"精力充沛",
			string.Empty,
			string.Empty
		});
		// Tiredness runs not tired, normal, tired, very tired.
		table.Add("girl_normal", new string[] {
			"有点累",
			"A little tired",
			"有點累",
			string.Empty,
			string.Empty
		});
		table.Add("girl_tired", new string[] {
			"很累",
			"Tired",
			"很累",
			string.Empty,
			string.Empty
		});
		table.Add("girl_very_tired", new string[] {
			"非常累",
			"Very tired",
			"非常累",
			string.Empty,
			string.Empty
		});
		// The four answers after rest run from best to still tired.
		table.Add("girl_feel_great", new string[] {
			"我感觉棒极了！",
			"I feel great!",
			"我感覺棒極了！",
			string.Empty,
			string.Empty
		});
		table.Add("girl_feel_good", new string[] {
			"我感觉很好！",
			"I feel good!",
			"我感覺很好！",
			string.Empty,
			string.Empty
		});
		table.Add("girl_feel_better", new string[] {
			"我感觉好多了。",
			"I feel better.",
			"我感覺好多了。",
			string.Empty,
			string.Empty
		});
		table.Add("girl_still_tired", new string[] {
			"我还是有点累……",
			"I'm still a bit tired...",
			"我還是有點累……",
			string.Empty,
			string.Empty
		});
		// the gifts, and a gift's value: {0} its value
		table.Add("rose", new string[] {
			"玫瑰",
			"Rose",
			"玫瑰",
			string.Empty,
			string.Empty
		});
		table.Add("rocket", new string[] {
			"火箭",
			"Rocket",
			"火箭",
			string.Empty,
			string.Empty
		});
		table.Add("kiss", new string[] {
			"么么哒",
			"Kiss",
			"麼麼噠",
			string.Empty,
			string.Empty
		});
		// The key is only digits, and all three texts are the same.
		table.Add("666", new string[] {
			"666",
			"666",
			"666",
			string.Empty,
			string.Empty
		});
		table.Add("green_hat", new string[] {
			"绿帽子",
			"Green hat",
			"綠帽子",
			string.Empty,
			string.Empty
		});
		table.Add("yellow_duck", new string[] {
			"小黄鸭",
			"Yellow duck",
			"小黃鴨",
			string.Empty,
			string.Empty
		});
		table.Add("necklace", new string[] {
			"项链",
			"Necklace",
			"項鍊",
			string.Empty,
			string.Empty
		});
		table.Add("ring", new string[] {
			"戒指",
			"Ring",
			"戒指",
			string.Empty,
			string.Empty
		});
		table.Add("crown", new string[] {
			"皇冠",
			"Crown",
			"皇冠",
			string.Empty,
			string.Empty
		});
		table.Add("gold_bar", new string[] {
			"金条",
			"Gold bar",
			"金條",
			string.Empty,
			string.Empty
		});
		table.Add("sport_car", new string[] {
			"跑车",
			"Sports car",
			"跑車",
			string.Empty,
			string.Empty
		});
		table.Add("yacht", new string[] {
			"游艇",
			"Yacht",
			"遊艇",
			string.Empty,
			string.Empty
		});
		table.Add("house", new string[] {
			"别墅",
			"Villa",
			"別墅",
			string.Empty,
			string.Empty
		});
		table.Add("airplane", new string[] {
			"飞机",
			"Airplane",
			"飛機",
			string.Empty,
			string.Empty
		});
		table.Add("propose", new string[] {
			"求婚",
			"Proposal",
			"求婚",
			string.Empty,
			string.Empty
		});
		// {0} is the gift's value.
		table.Add("gifts-consume-add", new string[] {
			"价值：￥{0}",
			"Value: ￥{0}",
			"價值：￥{0}",
			string.Empty,
			string.Empty
		});
		// the girls' lines in a joint live: ahead in gifts (1-3), behind (4-5)
		table.Add("ask-gifts-1", new string[] {
			"谢谢大家的礼物！",
			"Thanks for the gifts, everyone!",
			"謝謝大家的禮物！",
			string.Empty,
			string.Empty
		});
		// 1 to 3 are said while ahead in gifts.
		table.Add("ask-gifts-2", new string[] {
			"我们领先啦，继续加油！",
			"We're ahead, keep it up!",
			"我們領先啦，繼續加油！",
			string.Empty,
			string.Empty
		});
		table.Add("ask-gifts-3", new string[] {
			"大家太给力了！",
			"You're all amazing!",
			"大家太給力了！",
			string.Empty,
			string.Empty
		});
		table.Add("ask-gifts-4", new string[] {
			"快给我刷礼物呀！",
			"Send me gifts, quick!",
			"快給我刷禮物呀！",
			string.Empty,
			string.Empty
		});
		table.Add("ask-gifts-5", new string[] {
			"我们落后了，大家帮帮我！",
			"We're behind, help me out!",
			"我們落後了，大家幫幫我！",
			string.Empty,
			string.Empty
		});
		// the monthly fees' details
		table.Add("snacks_detail", new string[] {
			"零食的花费",
			"What the snacks cost",
			"零食的花費",
			string.Empty,
			string.Empty
		});
		// Each monthly cost has a _detail key matching its name key above.
		table.Add("water_gas_power_detail", new string[] {
			"水电煤气的花费",
			"What water, gas and power cost",
			"水電煤氣的花費",
			string.Empty,
			string.Empty
		});
		table.Add("office_stuff_detail", new string[] {
			"办公用品的花费",
			"What the office supplies cost",
			"辦公用品的花費",
			string.Empty,
			string.Empty
		});
		table.Add("cleaning_detail", new string[] {
			"保洁的花费",
			"What the cleaning costs",
			"保潔的花費",
			string.Empty,
			string.Empty
		});
		// a girl's words when the boss clicks her away from her live, and what the window says of her
		table.Add("going_holidays", new string[] {
			"我在休假呢。",
			"I'm on holiday.",
			"我在休假呢。",
			string.Empty,
			string.Empty
		});
		// The holiday, travel, break and rest states each have a first-person line from her and a
		// third-person line for the window.
		table.Add("she_going_holidays", new string[] {
			"她在休假",
			"She is on holiday",
			"她在休假",
			string.Empty,
			string.Empty
		});
		table.Add("on_the_way_to_work", new string[] {
			"我在来上班的路上。",
			"I'm on my way to work.",
			"我在來上班的路上。",
			string.Empty,
			string.Empty
		});
		table.Add("she_on_the_way_back", new string[] {
			"她在来公司的路上",
			"She is on her way to the office",
			"她在來公司的路上",
			string.Empty,
			string.Empty
		});
		table.Add("she_back_from_rest", new string[] {
			"她休假回来了",
			"She is back from her holiday",
			"她休假回來了",
			string.Empty,
			string.Empty
		});
		table.Add("off_a_little_while", new string[] {
			"我出去休息一会儿。",
			"I'm taking a short break.",
			"我出去休息一會兒。",
			string.Empty,
			string.Empty
		});
		table.Add("in_break", new string[] {
			"她在休息",
			"She is on a break",
			"她在休息",
			string.Empty,
			string.Empty
		});
		table.Add("im_resting", new string[] {
			"我在休息。",
			"I'm resting.",
			"我在休息。",
			string.Empty,
			string.Empty
		});
		table.Add("oh_ok", new string[] {
			"哦，好的",
			"Oh, OK",
			"哦，好的",
			string.Empty,
			string.Empty
		});
		// a girl's words in her info when she is tired or unhappy
		table.Add("tired-1", new string[] {
			"好累啊……",
			"So tired...",
			"好累啊……",
			string.Empty,
			string.Empty
		});
		// tired-1 to tired-3 and not_satisfied-1 to -2 are numbered variants of the same mood.
		table.Add("tired-2", new string[] {
			"我想休息一下。",
			"I want a rest.",
			"我想休息一下。",
			string.Empty,
			string.Empty
		});
		table.Add("tired-3", new string[] {
			"累得不想说话了。",
			"Too tired to talk.",
			"累得不想說話了。",
			string.Empty,
			string.Empty
		});
		table.Add("not_satisfied-1", new string[] {
			"我不太开心。",
			"I'm not very happy.",
			"我不太開心。",
			string.Empty,
			string.Empty
		});
		table.Add("not_satisfied-2", new string[] {
			"老板，我有点不满意。",
			"Boss, I'm a bit unhappy.",
			"老闆，我有點不滿意。",
			string.Empty,
			string.Empty
		});
		// how the arrangement's parts match, and how it went: the prediction, the report
		table.Add("perfect_arrange_predict", new string[] {
			"这样安排一定会很棒！",
			"This arrangement will be perfect!",
			"這樣安排一定會很棒！",
			string.Empty,
			string.Empty
		});
		// The four predictions run from perfect down to bad, before the live.
		table.Add("good_arrange_predict", new string[] {
			"这样安排应该不错。",
			"This arrangement should go well.",
			"這樣安排應該不錯。",
			string.Empty,
			string.Empty
		});
		table.Add("normal_arrange_predict", new string[] {
			"这样安排一般般吧。",
			"This arrangement will be so-so.",
			"這樣安排一般般吧。",
			string.Empty,
			string.Empty
		});
		table.Add("bad_arrange_predict", new string[] {
			"这样安排恐怕不太好。",
			"I'm afraid this arrangement won't go well.",
			"這樣安排恐怕不太好。",
			string.Empty,
			string.Empty
		});
		// The four results after the live, from perfect down to bad.
		table.Add("perfect_report_arrange", new string[] {
			"直播效果完美！",
			"The stream went perfectly!",
			"直播效果完美！",
			string.Empty,
			string.Empty
		});
		table.Add("good_report_arrange", new string[] {
			"直播效果不错。",
			"The stream went well.",
			"直播效果不錯。",
			string.Empty,
			string.Empty
		});
		table.Add("normal_report_arrange", new string[] {
			"直播效果一般。",
			"The stream was average.",
			"直播效果一般。",
			string.Empty,
			string.Empty
		});
		table.Add("bad_report_arrange", new string[] {
			"直播效果很差。",
			"The stream went badly.",
			"直播效果很差。",
			string.Empty,
			string.Empty
		});
		// Tooltip forms of the voice and clothes matches, four steps each.
		table.Add("perfect_voice_x_program_in_tooltip", new string[] {
			"声线和节目完美搭配",
			"The voice matches the program perfectly",
			"聲線和節目完美搭配",
			string.Empty,
			string.Empty
		});
		table.Add("good_voice_x_program_in_tooltip", new string[] {
			"声线和节目很搭",
			"The voice matches the program well",
			"聲線和節目很搭",
			string.Empty,
			string.Empty
		});
		table.Add("normal_voice_x_program_in_tooltip", new string[] {
			"声线和节目一般",
			"The voice suits the program so-so",
			"聲線和節目一般",
			string.Empty,
			string.Empty
		});
		table.Add("bad_voice_x_program_in_tooltip", new string[] {
			"声线和节目不搭",
			"The voice doesn't match the program",
			"聲線和節目不搭",
			string.Empty,
			string.Empty
		});
		table.Add("perfect_clothes_x_program_in_tooltip", new string[] {
			"服装和节目完美搭配",
			"The outfit matches the program perfectly",
			"服裝和節目完美搭配",
			string.Empty,
			string.Empty
		});
		table.Add("good_clothes_x_program_in_tooltip", new string[] {
			"服装和节目很搭",
			"The outfit matches the program well",
			"服裝和節目很搭",
			string.Empty,
			string.Empty
		});
		table.Add("normal_clothes_x_program_in_tooltip", new string[] {
			"服装和节目一般",
			"The outfit suits the program so-so",
			"服裝和節目一般",
			string.Empty,
			string.Empty
		});
		table.Add("bad_clothes_x_program_in_tooltip", new string[] {
			"服装和节目不搭",
			"The outfit doesn't match the program",
			"服裝和節目不搭",
			string.Empty,
			string.Empty
		});
		// Shoes are matched against the outfit, not against the program.
		table.Add("perfect_shoes_x_cloth", new string[] {
			"鞋子和服装完美搭配",
			"The shoes match the outfit perfectly",
			"鞋子和服裝完美搭配",
			string.Empty,
			string.Empty
		});
		table.Add("good_shoes_x_cloth", new string[] {
			"鞋子和服装很搭",
			"The shoes match the outfit well",
			"鞋子和服裝很搭",
			string.Empty,
			string.Empty
		});
		table.Add("normal_shoes_x_cloth", new string[] {
			"鞋子和服装一般",
			"The shoes suit the outfit so-so",
			"鞋子和服裝一般",
			string.Empty,
			string.Empty
		});
		table.Add("bad_shoes_x_cloth", new string[] {
			"鞋子和服装不搭",
			"The shoes don't match the outfit",
			"鞋子和服裝不搭",
			string.Empty,
			string.Empty
		});
		// {0} is the score bonus. Only good and normal backdrop matches have a line.
		table.Add("good_bg_board", new string[] {
			"背景布和节目很搭：+{0}",
			"The backdrop matches the program: +{0}",
			"背景布和節目很搭：+{0}",
			string.Empty,
			string.Empty
		});
		table.Add("normal_bg_board", new string[] {
			"背景布和节目一般：+{0}",
			"The backdrop suits the program so-so: +{0}",
			"背景布和節目一般：+{0}",
			string.Empty,
			string.Empty
		});
		table.Add("perfect_job", new string[] {
			"干得漂亮！",
			"Perfect job!",
			"幹得漂亮！",
			string.Empty,
			string.Empty
		});
		table.Add("good_job", new string[] {
			"干得不错！",
			"Good job!",
			"幹得不錯！",
			string.Empty,
			string.Empty
		});
		table.Add("normal_job", new string[] {
			"还行吧。",
			"Not bad.",
			"還行吧。",
			string.Empty,
			string.Empty
		});
		table.Add("bad_job", new string[] {
			"干得很差。",
			"Poor job.",
			"乾得很差。",
			string.Empty,
			string.Empty
		});
		// the effect of a girl's tiredness and satisfaction on her live
		table.Add("girl_not_tired_in_effect", new string[] {
			"精力充沛，直播效果正常",
			"Full of energy: the stream goes as usual",
			"精力充沛，直播效果正常",
			string.Empty,
			string.Empty
		});
		// The four tiredness steps, each with its effect on the live.
		table.Add("girl_normal_in_effect", new string[] {
			"有点累，直播效果稍差",
			"A little tired: the stream goes a bit worse",
			"有點累，直播效果稍差",
			string.Empty,
			string.Empty
		});
		table.Add("girl_tired_in_effect", new string[] {
			"很累，直播效果变差",
			"Tired: the stream goes worse",
			"很累，直播效果變差",
			string.Empty,
			string.Empty
		});
		table.Add("girl_very_tired_in_effect", new string[] {
			"非常累，直播效果很差",
			"Very tired: the stream goes badly",
			"非常累，直播效果很差",
			string.Empty,
			string.Empty
		});
		// The four satisfaction steps. The _in_live_data forms below say what each one does to the
		// live.
		table.Add("satisfaction_high_in_effect", new string[] {
			"满意度高，干劲十足",
			"Highly satisfied: she works hard",
			"滿意度高，幹勁十足",
			string.Empty,
			string.Empty
		});
		table.Add("satisfaction_normal_in_effect", new string[] {
			"满意度一般",
			"Satisfaction is average",
			"滿意度一般",
			string.Empty,
			string.Empty
		});
		table.Add("satisfaction_low_in_effect", new string[] {
			"满意度低，有些消极",
			"Low satisfaction: she slacks a little",
			"滿意度低，有些消極",
			string.Empty,
			string.Empty
		});
		table.Add("satisfaction_very_low_in_effect", new string[] {
			"满意度很低，想要离开",
			"Very low satisfaction: she wants to leave",
			"滿意度很低，想要離開",
			string.Empty,
			string.Empty
		});
		table.Add("satisfaction_high_in_effect_in_live_data", new string[] {
			"满意度高，直播更卖力",
			"Highly satisfied: she streams harder",
			"滿意度高，直播更賣力",
			string.Empty,
			string.Empty
		});
		table.Add("satisfaction_normal_in_effect_in_live_data", new string[] {
			"满意度一般，直播效果正常",
			"Average satisfaction: the stream goes as usual",
			"滿意度一般，直播效果正常",
			string.Empty,
			string.Empty
		});
		table.Add("satisfaction_low_in_effect_in_live_data", new string[] {
			"满意度低，直播效果变差",
			"Low satisfaction: the stream goes worse",
			"滿意度低，直播效果變差",
			string.Empty,
			string.Empty
		});
		table.Add("satisfaction_very_low_in_effect_in_live_data", new string[] {
			"满意度很低，直播效果很差",
			"Very low satisfaction: the stream goes badly",
			"滿意度很低，直播效果很差",
			string.Empty,
			string.Empty
		});
		// the boss's abilities: the names by level, what each level does, and the effects ({0} the amount)
		table.Add("PUA", new string[] {
			"话术",
			"Persuasion",
			"話術",
			string.Empty,
			string.Empty
		});
		// Each boss ability has a name key, then _0 to _3 for its levels and _0_desc to _3_desc.
		// Level 0 means not learnt yet.
		table.Add("PUA_0", new string[] {
			"话术：未学习",
			"Persuasion: not learnt",
			"話術：未學習",
			string.Empty,
			string.Empty
		});
		table.Add("PUA_1", new string[] {
			"话术：初级",
			"Persuasion: basic",
			"話術：初級",
			string.Empty,
			string.Empty
		});
		table.Add("PUA_2", new string[] {
			"话术：中级",
			"Persuasion: advanced",
			"話術：中級",
			string.Empty,
			string.Empty
		});
		table.Add("PUA_3", new string[] {
			"话术：高级",
			"Persuasion: expert",
			"話術：高級",
			string.Empty,
			string.Empty
		});
		table.Add("PUA_0_desc", new string[] {
			"还没有学习话术。",
			"Persuasion is not learnt yet.",
			"還沒有學習話術。",
			string.Empty,
			string.Empty
		});
		table.Add("PUA_1_desc", new string[] {
			"会说几句安慰主播的话。",
			"Can say a few comforting words to the streamers.",
			"會說幾句安慰主播的話。",
			string.Empty,
			string.Empty
		});
		table.Add("PUA_2_desc", new string[] {
			"很会安慰主播。",
			"Good at comforting the streamers.",
			"很會安慰主播。",
			string.Empty,
			string.Empty
		});
		table.Add("PUA_3_desc", new string[] {
			"安慰主播的高手。",
			"A master at comforting the streamers.",
			"安慰主播的高手。",
			string.Empty,
			string.Empty
		});
		table.Add("cooperation", new string[] {
			"合作",
			"Cooperation",
			"合作",
			string.Empty,
			string.Empty
		});
		// Levels 0 to 3, like PUA.
		table.Add("cooperation_0", new string[] {
			"合作：未学习",
			"Cooperation: not learnt",
			"合作：未學習",
			string.Empty,
			string.Empty
		});
		table.Add("cooperation_1", new string[] {
			"合作：初级",
			"Cooperation: basic",
			"合作：初級",
			string.Empty,
			string.Empty
		});
		table.Add("cooperation_2", new string[] {
			"合作：中级",
			"Cooperation: advanced",
			"合作：中級",
			string.Empty,
			string.Empty
		});
		table.Add("cooperation_3", new string[] {
			"合作：高级",
			"Cooperation: expert",
			"合作：高級",
			string.Empty,
			string.Empty
		});
		table.Add("cooperation_0_desc", new string[] {
			"还没有学习合作。",
			"Cooperation is not learnt yet.",
			"還沒有學習合作。",
			string.Empty,
			string.Empty
		});
		table.Add("cooperation_1_desc", new string[] {
			"和供应商谈下一些折扣。",
			"Gets some discounts from suppliers.",
			"和供應商談下一些折扣。",
			string.Empty,
			string.Empty
		});
		table.Add("cooperation_2_desc", new string[] {
			"和供应商谈下更多折扣。",
			"Gets more discounts from suppliers.",
			"和供應商談下更多折扣。",
			string.Empty,
			string.Empty
		});
		table.Add("cooperation_3_desc", new string[] {
			"和供应商谈下很大的折扣。",
			"Gets big discounts from suppliers.",
			"和供應商談下很大的折扣。",
			string.Empty,
			string.Empty
		});
		table.Add("public_relations", new string[] {
			"公关",
			"Public relations",
			"公關",
			string.Empty,
			string.Empty
		});
		// Levels 0 to 3, like PUA.
		table.Add("public_relations_0", new string[] {
			"公关：未学习",
			"Public relations: not learnt",
			"公關：未學習",
			string.Empty,
			string.Empty
		});
		table.Add("public_relations_1", new string[] {
			"公关：初级",
			"Public relations: basic",
			"公關：初級",
			string.Empty,
			string.Empty
		});
		table.Add("public_relations_2", new string[] {
			"公关：中级",
			"Public relations: advanced",
			"公關：中級",
			string.Empty,
			string.Empty
		});
		table.Add("public_relations_3", new string[] {
			"公关：高级",
			"Public relations: expert",
			"公關：高級",
			string.Empty,
			string.Empty
		});
		table.Add("public_relations_0_desc", new string[] {
			"还没有学习公关。",
			"Public relations is not learnt yet.",
			"還沒有學習公關。",
			string.Empty,
			string.Empty
		});
		table.Add("public_relations_1_desc", new string[] {
			"宣传更有效，舆论更好。",
			"Promotion works better, opinion is kinder.",
			"宣傳更有效，輿論更好。",
			string.Empty,
			string.Empty
		});
		table.Add("public_relations_2_desc", new string[] {
			"宣传更有效，舆论更好。",
			"Promotion works better, opinion is kinder.",
			"宣傳更有效，輿論更好。",
			string.Empty,
			string.Empty
		});
		table.Add("public_relations_3_desc", new string[] {
			"宣传非常有效，舆论很好。",
			"Promotion works very well, opinion is kind.",
			"宣傳非常有效，輿論很好。",
			string.Empty,
			string.Empty
		});
		table.Add("finance", new string[] {
			"财务",
			"Finance",
			"財務",
			string.Empty,
			string.Empty
		});
		// Levels 0 to 3, like PUA.
		table.Add("finance_0", new string[] {
			"财务：未学习",
			"Finance: not learnt",
			"財務：未學習",
			string.Empty,
			string.Empty
		});
		table.Add("finance_1", new string[] {
			"财务：初级",
			"Finance: basic",
			"財務：初級",
			string.Empty,
			string.Empty
		});
		table.Add("finance_2", new string[] {
			"财务：中级",
			"Finance: advanced",
			"財務：中級",
			string.Empty,
			string.Empty
		});
		table.Add("finance_3", new string[] {
			"财务：高级",
			"Finance: expert",
			"財務：高級",
			string.Empty,
			string.Empty
		});
		table.Add("finance_0_desc", new string[] {
			"还没有学习财务。",
			"Finance is not learnt yet.",
			"還沒有學習財務。",
			string.Empty,
			string.Empty
		});
		table.Add("finance_1_desc", new string[] {
			"自动收取礼物，节省开支。",
			"Collects gifts by itself and saves costs.",
			"自動收取禮物，節省開支。",
			string.Empty,
			string.Empty
		});
		table.Add("finance_2_desc", new string[] {
			"更快地自动收取礼物，节省更多开支。",
			"Collects gifts sooner and saves more.",
			"更快地自動收取禮物，節省更多開支。",
			string.Empty,
			string.Empty
		});
		table.Add("finance_3_desc", new string[] {
			"很快地自动收取礼物，节省很多开支。",
			"Collects gifts very soon and saves a lot.",
			"很快地自動收取禮物，節省很多開支。",
			string.Empty,
			string.Empty
		});
		table.Add("manage", new string[] {
			"管理",
			"Management",
			"管理",
			string.Empty,
			string.Empty
		});
		// Levels 0 to 3, like PUA.
		table.Add("manage_0", new string[] {
			"管理：未学习",
			"Management: not learnt",
			"管理：未學習",
			string.Empty,
			string.Empty
		});
		table.Add("manage_1", new string[] {
			"管理：初级",
			"Management: basic",
			"管理：初級",
			string.Empty,
			string.Empty
		});
		table.Add("manage_2", new string[] {
			"管理：中级",
			"Management: advanced",
			"管理：中級",
			string.Empty,
			string.Empty
		});
		table.Add("manage_3", new string[] {
			"管理：高级",
			"Management: expert",
			"管理：高級",
			string.Empty,
			string.Empty
		});
		table.Add("manage_0_desc", new string[] {
			"还没有学习管理。",
			"Management is not learnt yet.",
			"還沒有學習管理。",
			string.Empty,
			string.Empty
		});
		table.Add("manage_1_desc", new string[] {
			"主播不那么容易累，更容易满意。",
			"Streamers tire less and are happier.",
			"主播不那麼容易累，更容易滿意。",
			string.Empty,
			string.Empty
		});
		table.Add("manage_2_desc", new string[] {
			"主播更不容易累，更容易满意。",
			"Streamers tire even less and are happier.",
			"主播更不容易累，更容易滿意。",
			string.Empty,
			string.Empty
		});
		table.Add("manage_3_desc", new string[] {
			"主播很难累，很容易满意。",
			"Streamers hardly tire and are very happy.",
			"主播很難累，很容易滿意。",
			string.Empty,
			string.Empty
		});
		table.Add("business_talk", new string[] {
			"商务",
			"Business",
			"商務",
			string.Empty,
			string.Empty
		});
		// Levels 0 to 3, like PUA.
		table.Add("business_talk_0", new string[] {
			"商务：未学习",
			"Business: not learnt",
			"商務：未學習",
			string.Empty,
			string.Empty
		});
		table.Add("business_talk_1", new string[] {
			"商务：初级",
			"Business: basic",
			"商務：初級",
			string.Empty,
			string.Empty
		});
		table.Add("business_talk_2", new string[] {
			"商务：中级",
			"Business: advanced",
			"商務：中級",
			string.Empty,
			string.Empty
		});
		table.Add("business_talk_3", new string[] {
			"商务：高级",
			"Business: expert",
			"商務：高級",
			string.Empty,
			string.Empty
		});
		table.Add("business_talk_0_desc", new string[] {
			"还没有学习商务。",
			"Business is not learnt yet.",
			"還沒有學習商務。",
			string.Empty,
			string.Empty
		});
		table.Add("business_talk_1_desc", new string[] {
			"签约平台更便宜，流量更多。",
			"Platforms sign for less and bring more traffic.",
			"簽約平臺更便宜，流量更多。",
			string.Empty,
			string.Empty
		});
		table.Add("business_talk_2_desc", new string[] {
			"签约平台更便宜，流量更多。",
			"Platforms sign for less and bring more traffic.",
			"簽約平臺更便宜，流量更多。",
			string.Empty,
			string.Empty
		});
		table.Add("business_talk_3_desc", new string[] {
			"签约平台便宜很多，流量多很多。",
			"Platforms sign for much less and bring much more traffic.",
			"簽約平臺便宜很多，流量多很多。",
			string.Empty,
			string.Empty
		});
		// The minus is in the text, so {0} is positive: 10 reads "-10%".
		table.Add("decrease_refresh_expend", new string[] {
			"刷新简历费用-{0}%",
			"Resume refresh cost -{0}%",
			"刷新簡歷費用-{0}%",
			string.Empty,
			string.Empty
		});
		table.Add("decrease_train_expend", new string[] {
			"训练费用-{0}%",
			"Training cost -{0}%",
			"訓練費用-{0}%",
			string.Empty,
			string.Empty
		});
		// The plus is in the text, so {0} is positive.
		table.Add("increase_exposure_by_make_news", new string[] {
			"宣传曝光度+{0}%",
			"Exposure from promotion +{0}%",
			"宣傳曝光度+{0}%",
			string.Empty,
			string.Empty
		});
		table.Add("decrease_bad_public_opinion_index_by_make_news", new string[] {
			"宣传的负面舆论-{0}%",
			"Bad opinion from promotion -{0}%",
			"宣傳的負面輿論-{0}%",
			string.Empty,
			string.Empty
		});
		table.Add("decrease_bad_public_opinion_increase_by_fans_count", new string[] {
			"粉丝带来的负面舆论-{0}%",
			"Bad opinion from fans -{0}%",
			"粉絲帶來的負面輿論-{0}%",
			string.Empty,
			string.Empty
		});
		// {0} is the interval in seconds.
		table.Add("auto_collect_gifts", new string[] {
			"每{0}秒自动收取礼物",
			"Collects gifts every {0} seconds",
			"每{0}秒自動收取禮物",
			string.Empty,
			string.Empty
		});
		table.Add("decrease_other_expend", new string[] {
			"其他开支-{0}%",
			"Other costs -{0}%",
			"其他開支-{0}%",
			string.Empty,
			string.Empty
		});
		table.Add("decrease_girls_tired_increase", new string[] {
			"主播疲劳增长-{0}%",
			"Streamers' tiredness gain -{0}%",
			"主播疲勞增長-{0}%",
			string.Empty,
			string.Empty
		});
		table.Add("increase_girls_satisfaction_recover", new string[] {
			"主播满意度恢复+{0}%",
			"Streamers' satisfaction recovery +{0}%",
			"主播滿意度恢復+{0}%",
			string.Empty,
			string.Empty
		});
		table.Add("decrease_expend_by_sign_platform", new string[] {
			"签约平台费用-{0}%",
			"Platform signing cost -{0}%",
			"簽約平臺費用-{0}%",
			string.Empty,
			string.Empty
		});
		table.Add("increase_traffic_from_platform", new string[] {
			"平台流量+{0}%",
			"Traffic from platforms +{0}%",
			"平臺流量+{0}%",
			string.Empty,
			string.Empty
		});
		table.Add("increase_gifts_income_speed", new string[] {
			"礼物收入速度+{0}%",
			"Gift income speed +{0}%",
			"禮物收入速度+{0}%",
			string.Empty,
			string.Empty
		});
		// Unlike the lines above it, there is no % here, so {0} is shown as a plain amount.
		table.Add("decrease_bad_public_opinion_increase", new string[] {
			"负面舆论增长-{0}",
			"Bad opinion gain -{0}",
			"負面輿論增長-{0}",
			string.Empty,
			string.Empty
		});
		// the platforms' audiences, one per PersonaType
		table.Add("pupils", new string[] {
			"小学生",
			"Pupils",
			"小學生",
			string.Empty,
			string.Empty
		});
		// The platform tooltip looks each audience up by persona.type.ToString(), so these keys
		// have to match the PersonaType names letter for letter.
		table.Add("juniors", new string[] {
			"初中生",
			"Junior high students",
			"初中生",
			string.Empty,
			string.Empty
		});
		table.Add("seniors", new string[] {
			"高中生",
			"Senior high students",
			"高中生",
			string.Empty,
			string.Empty
		});
		table.Add("college_students", new string[] {
			"大学生",
			"College students",
			"大學生",
			string.Empty,
			string.Empty
		});
		table.Add("young_staff", new string[] {
			"年轻上班族",
			"Young workers",
			"年輕上班族",
			string.Empty,
			string.Empty
		});
		table.Add("mid_ages", new string[] {
			"中年人",
			"Middle-aged",
			"中年人",
			string.Empty,
			string.Empty
		});
		// the rival companies of the ceremony and of GirlWantSuitableSalaryUI
		table.Add("hong_chuang_fang", new string[] {
			"红窗坊",
			"Red Window",
			"紅窗坊",
			string.Empty,
			string.Empty
		});
		// The rival companies have names only, with no _desc keys.
		table.Add("mai_bo", new string[] {
			"麦播",
			"MaiBo",
			"麥播",
			string.Empty,
			string.Empty
		});
		table.Add("shi_dai_xing_yuan", new string[] {
			"时代星元",
			"Era Star",
			"時代星元",
			string.Empty,
			string.Empty
		});
		table.Add("tun_shou_tian_shuai", new string[] {
			"吞兽天帅",
			"Beast King",
			"吞獸天帥",
			string.Empty,
			string.Empty
		});
		table.Add("ya_du_dong", new string[] {
			"雅度东",
			"Yadudong",
			"雅度東",
			string.Empty,
			string.Empty
		});
		table.Add("jie_yu_chu_meng", new string[] {
			"解语初梦",
			"First Dream",
			"解語初夢",
			string.Empty,
			string.Empty
		});
		table.Add("qing_dao", new string[] {
			"青岛",
			"Qingdao",
			"青島",
			string.Empty,
			string.Empty
		});
		table.Add("jun_mo", new string[] {
			"君陌",
			"Junmo",
			"君陌",
			string.Empty,
			string.Empty
		});
		table.Add("kai_di", new string[] {
			"凯迪",
			"Kaidi",
			"凱迪",
			string.Empty,
			string.Empty
		});
		table.Add("qun_xing_shi_jue", new string[] {
			"群星视觉",
			"Star Vision",
			"群星視覺",
			string.Empty,
			string.Empty
		});
		table.Add("hui_teng", new string[] {
			"辉腾",
			"Huiteng",
			"輝騰",
			string.Empty,
			string.Empty
		});
		table.Add("qing_yu", new string[] {
			"青鱼",
			"Green Fish",
			"青魚",
			string.Empty,
			string.Empty
		});
		table.Add("shang_bo", new string[] {
			"尚播",
			"ShangBo",
			"尚播",
			string.Empty,
			string.Empty
		});
		table.Add("yuan_qian", new string[] {
			"元乾",
			"Yuanqian",
			"元乾",
			string.Empty,
			string.Empty
		});
		table.Add("you_xing_ku", new string[] {
			"优星库",
			"Star Pool",
			"優星庫",
			string.Empty,
			string.Empty
		});
		table.Add("gao_yu", new string[] {
			"高语",
			"Gaoyu",
			"高語",
			string.Empty,
			string.Empty
		});
		table.Add("xing_feng", new string[] {
			"星风",
			"Star Wind",
			"星風",
			string.Empty,
			string.Empty
		});
		table.Add("mi_lai_wu", new string[] {
			"米莱坞",
			"Millywood",
			"米萊塢",
			string.Empty,
			string.Empty
		});
		table.Add("yi_ling", new string[] {
			"伊灵",
			"Yiling",
			"伊靈",
			string.Empty,
			string.Empty
		});
		// the rival girls of the ceremony
		table.Add("jia_yi", new string[] {
			"佳怡",
			"Jiayi",
			"佳怡",
			string.Empty,
			string.Empty
		});
		// The rival streamers have names only, with no _desc keys.
		table.Add("meng_duo", new string[] {
			"萌朵",
			"Mengduo",
			"萌朵",
			string.Empty,
			string.Empty
		});
		table.Add("meng_xiao_mao", new string[] {
			"萌小猫",
			"Cute Kitty",
			"萌小貓",
			string.Empty,
			string.Empty
		});
		table.Add("xiao_jiu_gu_niang", new string[] {
			"小九姑娘",
			"Miss Nine",
			"小九姑娘",
			string.Empty,
			string.Empty
		});
		table.Add("ling_ting_hua_lei", new string[] {
			"聆听花蕾",
			"Listening Bud",
			"聆聽花蕾",
			string.Empty,
			string.Empty
		});
		table.Add("mai_mai", new string[] {
			"麦麦",
			"Maimai",
			"麥麥",
			string.Empty,
			string.Empty
		});
		table.Add("xiao_xiao_gu_niang", new string[] {
			"小小姑娘",
			"Little Girl",
			"小小姑娘",
			string.Empty,
			string.Empty
		});
		table.Add("weng_chun_yi_miao", new string[] {
			"瓮春一喵",
			"Spring Meow",
			"甕春一喵",
			string.Empty,
			string.Empty
		});
		table.Add("xin_yao", new string[] {
			"心瑶",
			"Xinyao",
			"心瑤",
			string.Empty,
			string.Empty
		});
		table.Add("jing_er_jie_jie", new string[] {
			"静儿姐姐",
			"Sister Jing",
			"靜兒姐姐",
			string.Empty,
			string.Empty
		});
		table.Add("chang_tui_chang_chang", new string[] {
			"长腿畅畅",
			"Long-legged Changchang",
			"長腿暢暢",
			string.Empty,
			string.Empty
		});
		table.Add("qi_feng_tian", new string[] {
			"绮凤天",
			"Qi Fengtian",
			"綺鳳天",
			string.Empty,
			string.Empty
		});
		table.Add("yang_shi_sha_gu_niang", new string[] {
			"杨氏傻姑娘",
			"Silly Miss Yang",
			"楊氏傻姑娘",
			string.Empty,
			string.Empty
		});
		table.Add("lv_xi_zi", new string[] {
			"吕兮子",
			"Lv Xizi",
			"呂兮子",
			string.Empty,
			string.Empty
		});
		table.Add("man_ni", new string[] {
			"曼妮",
			"Manni",
			"曼妮",
			string.Empty,
			string.Empty
		});
		table.Add("tang_bao_xiao_xue_mei", new string[] {
			"汤包小学妹",
			"Little Dumpling",
			"湯包小學妹",
			string.Empty,
			string.Empty
		});
		table.Add("bing_chun", new string[] {
			"冰纯",
			"Bingchun",
			"冰純",
			string.Empty,
			string.Empty
		});
		table.Add("you_you_ya_tou", new string[] {
			"悠悠丫头",
			"Youyou",
			"悠悠丫頭",
			string.Empty,
			string.Empty
		});
		table.Add("wen_baby", new string[] {
			"文Baby",
			"Wen Baby",
			"文Baby",
			string.Empty,
			string.Empty
		});
		table.Add("yue_er", new string[] {
			"月儿",
			"Yue'er",
			"月兒",
			string.Empty,
			string.Empty
		});
		table.Add("bi_ci_ruo_xiang_xi", new string[] {
			"彼此若相惜",
			"Cherish Each Other",
			"彼此若相惜",
			string.Empty,
			string.Empty
		});
		table.Add("ban_lan_gen_er", new string[] {
			"板蓝根儿",
			"Banlangen",
			"板藍根兒",
			string.Empty,
			string.Empty
		});
		// the ceremony host's lines, and the award record's result
		table.Add("welcome_host_ceremony", new string[] {
			"欢迎来到本季度的直播颁奖典礼！",
			"Welcome to this quarter's streaming award ceremony!",
			"歡迎來到本季度的直播頒獎典禮！",
			string.Empty,
			string.Empty
		});
		// The host lines run welcome, awards count, prize, then each award with its nomination
		// line, then the closing two.
		table.Add("three_award_host_ceremony", new string[] {
			"今天我们将颁发三个奖项。",
			"Tonight we give out three awards.",
			"今天我們將頒發三個獎項。",
			string.Empty,
			string.Empty
		});
		table.Add("money_for_winner_host_ceremony", new string[] {
			"获奖者将得到丰厚的奖金！",
			"The winners get a generous prize!",
			"獲獎者將得到豐厚的獎金！",
			string.Empty,
			string.Empty
		});
		table.Add("richest_host_ceremony", new string[] {
			"第一个奖项：季度最赚钱公司。",
			"The first award: the quarter's highest-earning company.",
			"第一個獎項：季度最賺錢公司。",
			string.Empty,
			string.Empty
		});
		table.Add("richest_nomination_host_ceremony", new string[] {
			"以下是本奖项的提名。",
			"Here are the nominees.",
			"以下是本獎項的提名。",
			string.Empty,
			string.Empty
		});
		table.Add("most_attractive_girl_host_ceremony", new string[] {
			"第二个奖项：最具魅力主播。",
			"The second award: the most attractive streamer.",
			"第二個獎項：最具魅力主播。",
			string.Empty,
			string.Empty
		});
		table.Add("most_attractive_girl_nomination_host_ceremony", new string[] {
			"以下是本奖项的提名。",
			"Here are the nominees.",
			"以下是本獎項的提名。",
			string.Empty,
			string.Empty
		});
		table.Add("best_girl_host_ceremony", new string[] {
			"第三个奖项：最佳主播。",
			"The third award: the best streamer.",
			"第三個獎項：最佳主播。",
			string.Empty,
			string.Empty
		});
		table.Add("best_girl_nomination_host_ceremony", new string[] {
			"以下是本奖项的提名。",
			"Here are the nominees.",
			"以下是本獎項的提名。",
			string.Empty,
			string.Empty
		});
		table.Add("time_end_host_ceremony", new string[] {
			"时间过得真快，典礼就要结束了。",
			"Time flies; the ceremony is nearly over.",
			"時間過得真快，典禮就要結束了。",
			string.Empty,
			string.Empty
		});
		table.Add("end_host_ceremony", new string[] {
			"感谢大家，我们下个季度再见！",
			"Thank you all, see you next quarter!",
			"感謝大家，我們下個季度再見！",
			string.Empty,
			string.Empty
		});
		// Short result labels for an award record.
		table.Add("win", new string[] {
			"获奖",
			"Won",
			"獲獎",
			string.Empty,
			string.Empty
		});
		table.Add("lose", new string[] {
			"未获奖",
			"No award",
			"未獲獎",
			string.Empty,
			string.Empty
		});
		// the goals of the office, one per target of Globals.self.targets
		table.Add("this_is_pause_btn_target", new string[] {
			"这是暂停按钮",
			"This is the pause button",
			"這是暫停按鈕",
			string.Empty,
			string.Empty
		});
		// Goal texts, one key per goal.
		table.Add("target_recruit", new string[] {
			"招聘一位主播",
			"Hire a streamer",
			"招聘一位主播",
			string.Empty,
			string.Empty
		});
		table.Add("target_check_on_girl_work", new string[] {
			"查看主播的工作",
			"Check on a streamer's work",
			"查看主播的工作",
			string.Empty,
			string.Empty
		});
		table.Add("target_try_to_arrange_program", new string[] {
			"试着安排直播节目",
			"Try to arrange a live program",
			"試著安排直播節目",
			string.Empty,
			string.Empty
		});
		table.Add("target_choose_suitable_program", new string[] {
			"选择合适的节目",
			"Choose a suitable program",
			"選擇合適的節目",
			string.Empty,
			string.Empty
		});
		table.Add("target_clicked_decide_after_arrange_finish", new string[] {
			"安排好后点击决定",
			"Click decide when the arrangement is done",
			"安排好後點擊決定",
			string.Empty,
			string.Empty
		});
		table.Add("wait_for_report_target", new string[] {
			"等待直播报告",
			"Wait for the live report",
			"等待直播報告",
			string.Empty,
			string.Empty
		});
		table.Add("target_collect_gifts", new string[] {
			"收取礼物",
			"Collect the gifts",
			"收取禮物",
			string.Empty,
			string.Empty
		});
		table.Add("target_train_program", new string[] {
			"训练一个节目",
			"Train a program",
			"訓練一個節目",
			string.Empty,
			string.Empty
		});
		table.Add("target_buy_facilities", new string[] {
			"购买设备",
			"Buy equipment",
			"購買設備",
			string.Empty,
			string.Empty
		});
		table.Add("try_settle_in", new string[] {
			"签约一个直播平台",
			"Sign with a streaming platform",
			"簽約一個直播平臺",
			string.Empty,
			string.Empty
		});
		// The two difficulty names sit among the goal texts.
		table.Add("Easy_difficulty", new string[] {
			"简单",
			"Easy",
			"簡單",
			string.Empty,
			string.Empty
		});
		table.Add("Normal_difficulty", new string[] {
			"普通",
			"Normal",
			"普通",
			string.Empty,
			string.Empty
		});
		table.Add("make_news_once", new string[] {
			"宣传一次",
			"Promote once",
			"宣傳一次",
			string.Empty,
			string.Empty
		});
		table.Add("rent_a_room_target", new string[] {
			"租一个房间",
			"Rent a room",
			"租一個房間",
			string.Empty,
			string.Empty
		});
		table.Add("one_girl_has_100_live_score", new string[] {
			"让一位主播的直播评分达到100",
			"Get one streamer's live score to 100",
			"讓一位主播的直播評分達到100",
			string.Empty,
			string.Empty
		});
		table.Add("up_platform_level", new string[] {
			"提升平台等级",
			"Raise the platform level",
			"提升平臺等級",
			string.Empty,
			string.Empty
		});
		table.Add("clear_all_girls_bad_public_opinion_index", new string[] {
			"清除所有主播的负面舆论",
			"Clear all streamers' bad opinion",
			"清除所有主播的負面輿論",
			string.Empty,
			string.Empty
		});
		// the hiring, rename, promotion and salary lines, and the office's tips
		table.Add("thank-for-hiring", new string[] {
			"谢谢老板！我会努力的！",
			"Thank you, boss! I'll do my best!",
			"謝謝老闆！我會努力的！",
			string.Empty,
			string.Empty
		});
		// Hiring, renaming and short tips of the office follow, each a single key.
		table.Add("HiredCongrates", new string[] {
			"欢迎加入公司！",
			"Welcome to the company!",
			"歡迎加入公司！",
			string.Empty,
			string.Empty
		});
		table.Add("new_girl_hired", new string[] {
			"新主播加入了公司",
			"A new streamer joined the company",
			"新主播加入了公司",
			string.Empty,
			string.Empty
		});
		table.Add("not_enough_room", new string[] {
			"没有空房间了",
			"There is no free room",
			"沒有空房間了",
			string.Empty,
			string.Empty
		});
		table.Add("rename_success", new string[] {
			"改名成功",
			"Renamed",
			"改名成功",
			string.Empty,
			string.Empty
		});
		table.Add("stage_name_cannot_be_null", new string[] {
			"艺名不能为空",
			"The stage name can't be empty",
			"藝名不能為空",
			string.Empty,
			string.Empty
		});
		// Shown when another streamer already has the new stage name.
		table.Add("rename_stage_name_wrong", new string[] {
			"已经有主播叫这个名字了",
			"Another streamer already has this name",
			"已經有主播叫這個名字了",
			string.Empty,
			string.Empty
		});
		// The manager-name counterpart of stage_name_cannot_be_null.
		table.Add("mgr_name_cannot_be_null", new string[] {
			"房管名字不能为空",
			"The manager's name can't be empty",
			"房管名字不能為空",
			string.Empty,
			string.Empty
		});
		table.Add("i_wont_force_you", new string[] {
			"好吧，我不会勉强你的。",
			"All right, I won't force you.",
			"好吧，我不會勉強你的。",
			string.Empty,
			string.Empty
		});
		table.Add("cant_accept", new string[] {
			"我不能接受这样的宣传。",
			"I can't accept that kind of promotion.",
			"我不能接受這樣的宣傳。",
			string.Empty,
			string.Empty
		});
		table.Add("my_fans_up_fast", new string[] {
			"我的粉丝涨得好快！",
			"My fans are growing fast!",
			"我的粉絲漲得好快！",
			string.Empty,
			string.Empty
		});
		table.Add("company_poor", new string[] {
			"公司现在没钱，下次再说吧。",
			"The company is short of money; maybe next time.",
			"公司現在沒錢，下次再說吧。",
			string.Empty,
			string.Empty
		});
		table.Add("she_is_not_willing_to", new string[] {
			"她不愿意。",
			"She isn't willing.",
			"她不願意。",
			string.Empty,
			string.Empty
		});
		table.Add("copy_success", new string[] {
			"已复制",
			"Copied",
			"已複製",
			string.Empty,
			string.Empty
		});
		table.Add("not_enough_cash", new string[] {
			"钱不够",
			"Not enough cash",
			"錢不夠",
			string.Empty,
			string.Empty
		});
		table.Add("donot_have_enough_money", new string[] {
			"钱不够",
			"Not enough money",
			"錢不夠",
			string.Empty,
			string.Empty
		});
		table.Add("no_platform_signed", new string[] {
			"还没有签约平台",
			"No platform signed yet",
			"還沒有簽約平臺",
			string.Empty,
			string.Empty
		});
		table.Add("need_different_arrange", new string[] {
			"需要不同的安排",
			"A different arrangement is needed",
			"需要不同的安排",
			string.Empty,
			string.Empty
		});
		// the game ending: each row of GameEndingData with its figures, and the middle words
		table.Add("total_company_income_end", new string[] {
			"公司总收入：￥{0}",
			"The company's total income: ￥{0}",
			"公司總收入：￥{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the top streamer's income.
		table.Add("girl_income_end", new string[] {
			"收入最高的主播赚了：￥{0}",
			"The top-earning streamer made: ￥{0}",
			"收入最高的主播賺了：￥{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the raise requests and {1} how many were refused.
		table.Add("girl_ask_salary_times_end", new string[] {
			"主播要求加薪{0}次，你拒绝了{1}次",
			"Streamers asked for a raise {0} times; you refused {1} times",
			"主播要求加薪{0}次，你拒絕了{1}次",
			string.Empty,
			string.Empty
		});
		// {0} is the average days off per month.
		table.Add("girl_rest_days_per_month_end", new string[] {
			"主播平均每月休假{0}天",
			"Streamers rested {0} days a month on average",
			"主播平均每月休假{0}天",
			string.Empty,
			string.Empty
		});
		table.Add("girl_faint_times_end", new string[] {
			"主播累晕了{0}次",
			"Streamers fainted from overwork {0} times",
			"主播累暈了{0}次",
			string.Empty,
			string.Empty
		});
		table.Add("good_girl_times_end", new string[] {
			"主播决定做个好女孩{0}次",
			"Streamers decided to be good girls {0} times",
			"主播決定做個好女孩{0}次",
			string.Empty,
			string.Empty
		});
		table.Add("girl_jump_over_times_end", new string[] {
			"主播跳槽了{0}次",
			"Streamers left for rivals {0} times",
			"主播跳槽了{0}次",
			string.Empty,
			string.Empty
		});
		table.Add("total_sexy_program_time_end", new string[] {
			"擦边球节目共播出{0}次",
			"Racy programs were aired {0} times",
			"擦邊球節目共播出{0}次",
			string.Empty,
			string.Empty
		});
		// {0} is the fan total and {1} the time it took.
		table.Add("total_fans_count_end", new string[] {
			"粉丝总数：{0}，用时{1}",
			"Total fans: {0}, in {1}",
			"粉絲總數：{0}，用時{1}",
			string.Empty,
			string.Empty
		});
		// {0} is all promotions and {1} the racy ones among them.
		table.Add("promotion_count_end", new string[] {
			"宣传了{0}次，其中擦边球新闻{1}次",
			"Promoted {0} times, {1} of them with racy news",
			"宣傳了{0}次，其中擦邊球新聞{1}次",
			string.Empty,
			string.Empty
		});
		table.Add("shoot_bad_msg_times_end", new string[] {
			"清理了{0}条恶评",
			"Cleared {0} bad comments",
			"清理了{0}條惡評",
			string.Empty,
			string.Empty
		});
		// {0} is the number of detentions and {1} the days in all.
		table.Add("boss_jail_days_count", new string[] {
			"老板被拘留{0}次，共{1}天",
			"The boss was detained {0} times, {1} days in all",
			"老闆被拘留{0}次，共{1}天",
			string.Empty,
			string.Empty
		});
		table.Add("average_fitness_times_end", new string[] {
			"主播平均健身{0}次",
			"Streamers worked out {0} times on average",
			"主播平均健身{0}次",
			string.Empty,
			string.Empty
		});
		// {0} is the average weight lost and {1} the average waist reduction.
		table.Add("average_fitness_weight_and_waist_end", new string[] {
			"平均减重{0}斤，腰围减少{1}cm",
			"Average weight lost: {0} jin, waist reduced by {1}cm",
			"平均減重{0}斤，腰圍減少{1}cm",
			string.Empty,
			string.Empty
		});
		// {0} comes straight after the last word with no space in every language, so whatever
		// fills it is glued to the sentence's end.
		table.Add("still_not_compare_to_beauty_camera", new string[] {
			"但还是比不上美颜相机{0}",
			"But still no match for a beauty camera{0}",
			"但還是比不上美顏相機{0}",
			string.Empty,
			string.Empty
		});
		table.Add("average_fans_count_end", new string[] {
			"主播平均粉丝数：{0}",
			"Average fans per streamer: {0}",
			"主播平均粉絲數：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("ambiguous_fans_count_end", new string[] {
			"暧昧粉丝：{0}位",
			"Flirty fans: {0}",
			"曖昧粉絲：{0}位",
			string.Empty,
			string.Empty
		});
		table.Add("love_fans_count_end", new string[] {
			"真爱粉：{0}位",
			"True-love fans: {0}",
			"真愛粉：{0}位",
			string.Empty,
			string.Empty
		});
		table.Add("fans_letters_count_end", new string[] {
			"收到粉丝来信{0}封",
			"Fan letters received: {0}",
			"收到粉絲來信{0}封",
			string.Empty,
			string.Empty
		});
		table.Add("super_fans_count_end", new string[] {
			"超级粉丝：{0}位",
			"Super fans: {0}",
			"超級粉絲：{0}位",
			string.Empty,
			string.Empty
		});
		table.Add("rich_fans_count_end", new string[] {
			"土豪粉丝：{0}位",
			"Rich fans: {0}",
			"土豪粉絲：{0}位",
			string.Empty,
			string.Empty
		});
		table.Add("special_fans_count_end", new string[] {
			"特殊粉丝：{0}位",
			"Special fans: {0}",
			"特殊粉絲：{0}位",
			string.Empty,
			string.Empty
		});
		table.Add("return_money_to_special_fans_times_end", new string[] {
			"退还粉丝的钱{0}次",
			"Returned fans' money {0} times",
			"退還粉絲的錢{0}次",
			string.Empty,
			string.Empty
		});
		// {0} is glued to the end of the sentence, as in still_not_compare_to_beauty_camera.
		table.Add("all_special_fans_money_returned", new string[] {
			"特殊粉丝的钱全部退还了{0}",
			"Every special fan's money was returned{0}",
			"特殊粉絲的錢全部退還了{0}",
			string.Empty,
			string.Empty
		});
		// {0} is the time span of the game.
		table.Add("this_is_all_u_did", new string[] {
			"这就是你{0}里所做的一切",
			"This is all you did in {0}",
			"這就是你{0}裡所做的一切",
			string.Empty,
			string.Empty
		});
		// {0} is the number of losses.
		table.Add("lose_times_to_win", new string[] {
			"失败了{0}次之后，你终于赢了",
			"After losing {0} times, you finally won",
			"失敗了{0}次之後，你終於贏了",
			string.Empty,
			string.Empty
		});
		table.Add("no_lose_to_win", new string[] {
			"你一次都没有失败就赢了",
			"You won without losing once",
			"你一次都沒有失敗就贏了",
			string.Empty,
			string.Empty
		});
		// {0} is the company's name.
		table.Add("company_get_three_awards", new string[] {
			"{0}拿下了全部三个奖项！",
			"{0} won all three awards!",
			"{0}拿下了全部三個獎項！",
			string.Empty,
			string.Empty
		});
		// the random events: <event>_desc, {0} the girl's stage name (平台倒闭: the platform that closed)
		table.Add("直播时抠脚_desc", new string[] {
			"{0}挠脚的样子被观众看到了。",
			"{0} was seen scratching her feet on stream.",
			"{0}撓腳的樣子被觀眾看到了。",
			string.Empty,
			string.Empty
		});
		// Each event has a _desc key here and a name key of the same id near the end of the table.
		// {0} is the streamer's stage name in both.
		table.Add("忘关摄像头_被看到素颜_desc", new string[] {
			"{0}忘了关摄像头，观众看到了她的素颜。",
			"{0} forgot to turn off the camera; viewers saw her without makeup.",
			"{0}忘了關攝像頭，觀眾看到了她的素顏。",
			string.Empty,
			string.Empty
		});
		table.Add("摄像头美颜意外关闭_desc", new string[] {
			"{0}的美颜滤镜突然关掉了。",
			"{0}'s beauty filter suddenly switched off.",
			"{0}的美顏濾鏡突然關掉了。",
			string.Empty,
			string.Empty
		});
		table.Add("被曝光整容_desc", new string[] {
			"{0}被曝光做过整容。",
			"{0} was exposed for having had plastic surgery.",
			"{0}被曝光做過整容。",
			string.Empty,
			string.Empty
		});
		table.Add("直播时爆粗口_desc", new string[] {
			"{0}在直播时说了脏话。",
			"{0} swore on stream.",
			"{0}在直播時說了髒話。",
			string.Empty,
			string.Empty
		});
		table.Add("被其他主播diss后互相撕起来_desc", new string[] {
			"{0}被别的主播嘲讽，和她吵了起来。",
			"{0} was dissed by another streamer and they started a fight.",
			"{0}被別的主播嘲諷，和她吵了起來。",
			string.Empty,
			string.Empty
		});
		table.Add("被请客吃饭_desc", new string[] {
			"有人请{0}吃饭。",
			"Someone invited {0} to dinner.",
			"有人請{0}吃飯。",
			string.Empty,
			string.Empty
		});
		table.Add("房管离职_desc", new string[] {
			"{0}的房管离职了。",
			"{0}'s room manager quit.",
			"{0}的房管離職了。",
			string.Empty,
			string.Empty
		});
		table.Add("遭遇水军_desc", new string[] {
			"{0}遇到了水军刷恶评。",
			"{0} was flooded by paid trolls.",
			"{0}遇到了水軍刷惡評。",
			string.Empty,
			string.Empty
		});
		table.Add("穿高跟鞋跳舞意外崴了脚_desc", new string[] {
			"{0}穿高跟鞋跳舞时崴了脚。",
			"{0} sprained her ankle dancing in high heels.",
			"{0}穿高跟鞋跳舞時崴了腳。",
			string.Empty,
			string.Empty
		});
		table.Add("玩盗版游戏被正版侠喷_desc", new string[] {
			"{0}玩盗版游戏被观众骂了。",
			"{0} was flamed for playing a pirated game.",
			"{0}玩盜版遊戲被觀眾罵了。",
			string.Empty,
			string.Empty
		});
		table.Add("主播被曝代打_desc", new string[] {
			"{0}被曝光找人代打游戏。",
			"{0} was exposed for having someone else play for her.",
			"{0}被曝光找人代打遊戲。",
			string.Empty,
			string.Empty
		});
		table.Add("主播玩游戏开挂被实锤_desc", new string[] {
			"{0}玩游戏开挂被抓到了。",
			"{0} was caught cheating in a game.",
			"{0}玩遊戲開掛被抓到了。",
			string.Empty,
			string.Empty
		});
		table.Add("被曝光主播已婚_desc", new string[] {
			"{0}被曝光已经结婚了。",
			"{0} was exposed as married.",
			"{0}被曝光已經結婚了。",
			string.Empty,
			string.Empty
		});
		table.Add("被假冒土豪的粉丝骗财骗色_desc", new string[] {
			"{0}被一个假土豪粉丝骗了。",
			"{0} was cheated by a fan posing as rich.",
			"{0}被一個假土豪粉絲騙了。",
			string.Empty,
			string.Empty
		});
		table.Add("劳累过度晕倒_desc", new string[] {
			"{0}累得晕倒了。",
			"{0} fainted from overwork.",
			"{0}累得暈倒了。",
			string.Empty,
			string.Empty
		});
		table.Add("主播意外暴露自己超大额存款余额_desc", new string[] {
			"{0}不小心让观众看到了她的巨额存款。",
			"{0} accidentally showed her huge savings.",
			"{0}不小心讓觀眾看到了她的鉅額存款。",
			string.Empty,
			string.Empty
		});
		table.Add("主播意外暴露自己的存款余额只有100块_desc", new string[] {
			"{0}不小心让观众看到她只有100块存款。",
			"{0} accidentally showed she has only 100 in savings.",
			"{0}不小心讓觀眾看到她只有100塊存款。",
			string.Empty,
			string.Empty
		});
		table.Add("主播被曝工作环境邋遢_desc", new string[] {
			"{0}的直播间被曝光很邋遢。",
			"{0}'s live room was exposed as messy.",
			"{0}的直播間被曝光很邋遢。",
			string.Empty,
			string.Empty
		});
		table.Add("突然断网导致无法直播_desc", new string[] {
			"{0}的网断了，没法直播。",
			"{0}'s internet went down and she can't stream.",
			"{0}的網斷了，沒法直播。",
			string.Empty,
			string.Empty
		});
		table.Add("痛经_desc", new string[] {
			"{0}生理期不舒服。",
			"{0} has period pain.",
			"{0}生理期不舒服。",
			string.Empty,
			string.Empty
		});
		table.Add("主播代言某垃圾游戏被狂喷_desc", new string[] {
			"{0}代言了一款烂游戏，被观众狂骂。",
			"{0} endorsed a bad game and got flamed.",
			"{0}代言了一款爛遊戲，被觀眾狂罵。",
			string.Empty,
			string.Empty
		});
		table.Add("主播弘扬社会正能量得到赞扬_desc", new string[] {
			"{0}传播正能量，受到称赞。",
			"{0} was praised for spreading positivity.",
			"{0}傳播正能量，受到稱讚。",
			string.Empty,
			string.Empty
		});
		table.Add("消化不良拉肚子_desc", new string[] {
			"{0}吃坏肚子了。",
			"{0} has an upset stomach.",
			"{0}吃壞肚子了。",
			string.Empty,
			string.Empty
		});
		table.Add("写作业被家长举报答案是错的_desc", new string[] {
			"{0}直播写作业，被家长举报答案错了。",
			"{0} was reported by parents for wrong homework answers.",
			"{0}直播寫作業，被家長舉報答案錯了。",
			string.Empty,
			string.Empty
		});
		table.Add("说话尺度过大被举报_desc", new string[] {
			"{0}说话太出格，被举报了。",
			"{0} was reported for saying too much.",
			"{0}說話太出格，被舉報了。",
			string.Empty,
			string.Empty
		});
		table.Add("直播女主播经纪公司时游戏崩溃，粉丝强烈要求献祭程序员_desc", new string[] {
			"{0}直播玩《女主播经纪公司》时游戏崩溃了，粉丝要求献祭程序员。",
			"The game crashed while {0} streamed it; fans demand the programmer's head.",
			"{0}直播玩《女主播經紀公司》時遊戲崩潰了，粉絲要求獻祭程序員。",
			string.Empty,
			string.Empty
		});
		table.Add("主播疑似交往了男朋友_desc", new string[] {
			"{0}疑似交了男朋友。",
			"{0} seems to have a boyfriend.",
			"{0}疑似交了男朋友。",
			string.Empty,
			string.Empty
		});
		table.Add("平台倒闭_desc", new string[] {
			"平台{0}倒闭了。",
			"The platform {0} has closed down.",
			"平臺{0}倒閉了。",
			string.Empty,
			string.Empty
		});
		table.Add("忘关摄像头_走光_desc", new string[] {
			"{0}忘了关摄像头，走光了。",
			"{0} forgot to turn off the camera and was caught exposed.",
			"{0}忘了關攝像頭，走光了。",
			string.Empty,
			string.Empty
		});
		table.Add("忘关摄像头_脱下义乳_desc", new string[] {
			"{0}忘了关摄像头，观众看到她取下了义乳。",
			"{0} forgot to turn off the camera; viewers saw her take off her pads.",
			"{0}忘了關攝像頭，觀眾看到她取下了義乳。",
			string.Empty,
			string.Empty
		});
		table.Add("直播中义乳脱落_desc", new string[] {
			"{0}直播时义乳掉了出来。",
			"{0}'s pads fell out on stream.",
			"{0}直播時義乳掉了出來。",
			string.Empty,
			string.Empty
		});
		table.Add("直播睡觉时走光_desc", new string[] {
			"{0}直播睡觉时走光了。",
			"{0} was caught exposed while sleeping on stream.",
			"{0}直播睡覺時走光了。",
			string.Empty,
			string.Empty
		});
		table.Add("摄像头意外掉落_裙底走光_desc", new string[] {
			"{0}的摄像头掉了下来，拍到了裙底。",
			"{0}'s camera fell and filmed up her skirt.",
			"{0}的攝像頭掉了下來，拍到了裙底。",
			string.Empty,
			string.Empty
		});
		table.Add("上衣意外滑落_desc", new string[] {
			"{0}的上衣不小心滑落了。",
			"{0}'s top slipped down by accident.",
			"{0}的上衣不小心滑落了。",
			string.Empty,
			string.Empty
		});
		// Some event ids begin with 女装; they are separate keys from the plain versions below that
		// share their English text.
		table.Add("女装主播女装直播被老妈发现_desc", new string[] {
			"{0}女装直播被妈妈发现了。",
			"{0}'s mother found out about the cross-dressing streams.",
			"{0}女裝直播被媽媽發現了。",
			string.Empty,
			string.Empty
		});
		table.Add("女装主播疑似交往了男朋友_desc", new string[] {
			"{0}疑似交了男朋友。",
			"{0} seems to have a boyfriend.",
			"{0}疑似交了男朋友。",
			string.Empty,
			string.Empty
		});
		table.Add("女装主播疑似交往了女朋友_desc", new string[] {
			"{0}疑似交了女朋友。",
			"{0} seems to have a girlfriend.",
			"{0}疑似交了女朋友。",
			string.Empty,
			string.Empty
		});
		table.Add("主播疑似交往了女朋友_desc", new string[] {
			"{0}疑似交了女朋友。",
			"{0} seems to have a girlfriend.",
			"{0}疑似交了女朋友。",
			string.Empty,
			string.Empty
		});
		// the platforms of Globals.random_platform_name: <platform> and <platform>_desc
		table.Add("秀嗨", new string[] {
			"秀嗨",
			"Xiuhi",
			"秀嗨",
			string.Empty,
			string.Empty
		});
		// Each platform's _desc repeats its name and calls it a streaming platform.
		table.Add("秀嗨_desc", new string[] {
			"秀嗨：一个直播平台。",
			"Xiuhi: a streaming platform.",
			"秀嗨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("秀丫", new string[] {
			"秀丫",
			"Xiuya",
			"秀丫",
			string.Empty,
			string.Empty
		});
		table.Add("秀丫_desc", new string[] {
			"秀丫：一个直播平台。",
			"Xiuya: a streaming platform.",
			"秀丫：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("秀波", new string[] {
			"秀波",
			"Xiubo",
			"秀波",
			string.Empty,
			string.Empty
		});
		table.Add("秀波_desc", new string[] {
			"秀波：一个直播平台。",
			"Xiubo: a streaming platform.",
			"秀波：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		// Its English text "Xiubo" is the same as that of 秀波 above, and only the Chinese tells
		// them apart.
		table.Add("秀播", new string[] {
			"秀播",
			"Xiubo",
			"秀播",
			string.Empty,
			string.Empty
		});
		table.Add("秀播_desc", new string[] {
			"秀播：一个直播平台。",
			"Xiubo: a streaming platform.",
			"秀播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("秀米", new string[] {
			"秀米",
			"Xiumi",
			"秀米",
			string.Empty,
			string.Empty
		});
		table.Add("秀米_desc", new string[] {
			"秀米：一个直播平台。",
			"Xiumi: a streaming platform.",
			"秀米：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("秀奶", new string[] {
			"秀奶",
			"Xiunai",
			"秀奶",
			string.Empty,
			string.Empty
		});
		table.Add("秀奶_desc", new string[] {
			"秀奶：一个直播平台。",
			"Xiunai: a streaming platform.",
			"秀奶：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("秀星", new string[] {
			"秀星",
			"Xiuxing",
			"秀星",
			string.Empty,
			string.Empty
		});
		table.Add("秀星_desc", new string[] {
			"秀星：一个直播平台。",
			"Xiuxing: a streaming platform.",
			"秀星：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("秀凤", new string[] {
			"秀凤",
			"Xiufeng",
			"秀鳳",
			string.Empty,
			string.Empty
		});
		table.Add("秀凤_desc", new string[] {
			"秀凤：一个直播平台。",
			"Xiufeng: a streaming platform.",
			"秀鳳：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("秀场", new string[] {
			"秀场",
			"Xiuchang",
			"秀場",
			string.Empty,
			string.Empty
		});
		table.Add("秀场_desc", new string[] {
			"秀场：一个直播平台。",
			"Xiuchang: a streaming platform.",
			"秀場：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		// Its English text "Xiufeng" matches 秀凤 above.
		table.Add("秀疯", new string[] {
			"秀疯",
			"Xiufeng",
			"秀瘋",
			string.Empty,
			string.Empty
		});
		table.Add("秀疯_desc", new string[] {
			"秀疯：一个直播平台。",
			"Xiufeng: a streaming platform.",
			"秀瘋：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("秀鸭", new string[] {
			"秀鸭",
			"Xiuya",
			"秀鴨",
			string.Empty,
			string.Empty
		});
		table.Add("秀鸭_desc", new string[] {
			"秀鸭：一个直播平台。",
			"Xiuya: a streaming platform.",
			"秀鴨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("秀秀", new string[] {
			"秀秀",
			"Xiuxiu",
			"秀秀",
			string.Empty,
			string.Empty
		});
		table.Add("秀秀_desc", new string[] {
			"秀秀：一个直播平台。",
			"Xiuxiu: a streaming platform.",
			"秀秀：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("秀直播", new string[] {
			"秀直播",
			"XiuLive",
			"秀直播",
			string.Empty,
			string.Empty
		});
		table.Add("秀直播_desc", new string[] {
			"秀直播：一个直播平台。",
			"XiuLive: a streaming platform.",
			"秀直播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("秀晒", new string[] {
			"秀晒",
			"Xiushai",
			"秀曬",
			string.Empty,
			string.Empty
		});
		table.Add("秀晒_desc", new string[] {
			"秀晒：一个直播平台。",
			"Xiushai: a streaming platform.",
			"秀曬：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		// The names combine one leading character with one ending from the same set used for 秀: 嗨,
		// 丫, 波, 播, 米, 奶, 星, 凤, 场, 疯, 鸭, 秀, 直播, 晒.
		table.Add("丫嗨", new string[] {
			"丫嗨",
			"Yahi",
			"丫嗨",
			string.Empty,
			string.Empty
		});
		table.Add("丫嗨_desc", new string[] {
			"丫嗨：一个直播平台。",
			"Yahi: a streaming platform.",
			"丫嗨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("丫丫", new string[] {
			"丫丫",
			"Yaya",
			"丫丫",
			string.Empty,
			string.Empty
		});
		table.Add("丫丫_desc", new string[] {
			"丫丫：一个直播平台。",
			"Yaya: a streaming platform.",
			"丫丫：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("丫波", new string[] {
			"丫波",
			"Yabo",
			"丫波",
			string.Empty,
			string.Empty
		});
		table.Add("丫波_desc", new string[] {
			"丫波：一个直播平台。",
			"Yabo: a streaming platform.",
			"丫波：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("丫播", new string[] {
			"丫播",
			"Yabo",
			"丫播",
			string.Empty,
			string.Empty
		});
		table.Add("丫播_desc", new string[] {
			"丫播：一个直播平台。",
			"Yabo: a streaming platform.",
			"丫播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("丫米", new string[] {
			"丫米",
			"Yami",
			"丫米",
			string.Empty,
			string.Empty
		});
		table.Add("丫米_desc", new string[] {
			"丫米：一个直播平台。",
			"Yami: a streaming platform.",
			"丫米：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("丫奶", new string[] {
			"丫奶",
			"Yanai",
			"丫奶",
			string.Empty,
			string.Empty
		});
		table.Add("丫奶_desc", new string[] {
			"丫奶：一个直播平台。",
			"Yanai: a streaming platform.",
			"丫奶：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("丫星", new string[] {
			"丫星",
			"Yaxing",
			"丫星",
			string.Empty,
			string.Empty
		});
		table.Add("丫星_desc", new string[] {
			"丫星：一个直播平台。",
			"Yaxing: a streaming platform.",
			"丫星：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("丫凤", new string[] {
			"丫凤",
			"Yafeng",
			"丫鳳",
			string.Empty,
			string.Empty
		});
		table.Add("丫凤_desc", new string[] {
			"丫凤：一个直播平台。",
			"Yafeng: a streaming platform.",
			"丫鳳：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("丫场", new string[] {
			"丫场",
			"Yachang",
			"丫場",
			string.Empty,
			string.Empty
		});
		table.Add("丫场_desc", new string[] {
			"丫场：一个直播平台。",
			"Yachang: a streaming platform.",
			"丫場：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("丫疯", new string[] {
			"丫疯",
			"Yafeng",
			"丫瘋",
			string.Empty,
			string.Empty
		});
		table.Add("丫疯_desc", new string[] {
			"丫疯：一个直播平台。",
			"Yafeng: a streaming platform.",
			"丫瘋：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("丫鸭", new string[] {
			"丫鸭",
			"Yaya",
			"丫鴨",
			string.Empty,
			string.Empty
		});
		table.Add("丫鸭_desc", new string[] {
			"丫鸭：一个直播平台。",
			"Yaya: a streaming platform.",
			"丫鴨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("丫秀", new string[] {
			"丫秀",
			"Yaxiu",
			"丫秀",
			string.Empty,
			string.Empty
		});
		table.Add("丫秀_desc", new string[] {
			"丫秀：一个直播平台。",
			"Yaxiu: a streaming platform.",
			"丫秀：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("丫直播", new string[] {
			"丫直播",
			"YaLive",
			"丫直播",
			string.Empty,
			string.Empty
		});
		table.Add("丫直播_desc", new string[] {
			"丫直播：一个直播平台。",
			"YaLive: a streaming platform.",
			"丫直播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("丫晒", new string[] {
			"丫晒",
			"Yashai",
			"丫曬",
			string.Empty,
			string.Empty
		});
		table.Add("丫晒_desc", new string[] {
			"丫晒：一个直播平台。",
			"Yashai: a streaming platform.",
			"丫曬：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		// The 波 names, with the same endings as 秀.
		table.Add("波嗨", new string[] {
			"波嗨",
			"Bohi",
			"波嗨",
			string.Empty,
			string.Empty
		});
		table.Add("波嗨_desc", new string[] {
			"波嗨：一个直播平台。",
			"Bohi: a streaming platform.",
			"波嗨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("波丫", new string[] {
			"波丫",
			"Boya",
			"波丫",
			string.Empty,
			string.Empty
		});
		table.Add("波丫_desc", new string[] {
			"波丫：一个直播平台。",
			"Boya: a streaming platform.",
			"波丫：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("波波", new string[] {
			"波波",
			"Bobo",
			"波波",
			string.Empty,
			string.Empty
		});
		table.Add("波波_desc", new string[] {
			"波波：一个直播平台。",
			"Bobo: a streaming platform.",
			"波波：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("波播", new string[] {
			"波播",
			"Bobo",
			"波播",
			string.Empty,
			string.Empty
		});
		table.Add("波播_desc", new string[] {
			"波播：一个直播平台。",
			"Bobo: a streaming platform.",
			"波播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("波米", new string[] {
			"波米",
			"Bomi",
			"波米",
			string.Empty,
			string.Empty
		});
		table.Add("波米_desc", new string[] {
			"波米：一个直播平台。",
			"Bomi: a streaming platform.",
			"波米：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("波奶", new string[] {
			"波奶",
			"Bonai",
			"波奶",
			string.Empty,
			string.Empty
		});
		table.Add("波奶_desc", new string[] {
			"波奶：一个直播平台。",
			"Bonai: a streaming platform.",
			"波奶：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("波星", new string[] {
			"波星",
			"Boxing",
			"波星",
			string.Empty,
			string.Empty
		});
		table.Add("波星_desc", new string[] {
			"波星：一个直播平台。",
			"Boxing: a streaming platform.",
			"波星：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("波凤", new string[] {
			"波凤",
			"Bofeng",
			"波鳳",
			string.Empty,
			string.Empty
		});
		table.Add("波凤_desc", new string[] {
			"波凤：一个直播平台。",
			"Bofeng: a streaming platform.",
			"波鳳：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("波场", new string[] {
			"波场",
			"Bochang",
			"波場",
			string.Empty,
			string.Empty
		});
		table.Add("波场_desc", new string[] {
			"波场：一个直播平台。",
			"Bochang: a streaming platform.",
			"波場：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("波疯", new string[] {
			"波疯",
			"Bofeng",
			"波瘋",
			string.Empty,
			string.Empty
		});
		table.Add("波疯_desc", new string[] {
			"波疯：一个直播平台。",
			"Bofeng: a streaming platform.",
			"波瘋：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("波鸭", new string[] {
			"波鸭",
			"Boya",
			"波鴨",
			string.Empty,
			string.Empty
		});
		table.Add("波鸭_desc", new string[] {
			"波鸭：一个直播平台。",
			"Boya: a streaming platform.",
			"波鴨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("波秀", new string[] {
			"波秀",
			"Boxiu",
			"波秀",
			string.Empty,
			string.Empty
		});
		table.Add("波秀_desc", new string[] {
			"波秀：一个直播平台。",
			"Boxiu: a streaming platform.",
			"波秀：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("波直播", new string[] {
			"波直播",
			"BoLive",
			"波直播",
			string.Empty,
			string.Empty
		});
		table.Add("波直播_desc", new string[] {
			"波直播：一个直播平台。",
			"BoLive: a streaming platform.",
			"波直播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("波晒", new string[] {
			"波晒",
			"Boshai",
			"波曬",
			string.Empty,
			string.Empty
		});
		table.Add("波晒_desc", new string[] {
			"波晒：一个直播平台。",
			"Boshai: a streaming platform.",
			"波曬：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		// The 艾 names; their English texts match the 爱 names further down.
		table.Add("艾嗨", new string[] {
			"艾嗨",
			"Aihi",
			"艾嗨",
			string.Empty,
			string.Empty
		});
		table.Add("艾嗨_desc", new string[] {
			"艾嗨：一个直播平台。",
			"Aihi: a streaming platform.",
			"艾嗨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("艾丫", new string[] {
			"艾丫",
			"Aiya",
			"艾丫",
			string.Empty,
			string.Empty
		});
		table.Add("艾丫_desc", new string[] {
			"艾丫：一个直播平台。",
			"Aiya: a streaming platform.",
			"艾丫：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("艾波", new string[] {
			"艾波",
			"Aibo",
			"艾波",
			string.Empty,
			string.Empty
		});
		table.Add("艾波_desc", new string[] {
			"艾波：一个直播平台。",
			"Aibo: a streaming platform.",
			"艾波：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("艾播", new string[] {
			"艾播",
			"Aibo",
			"艾播",
			string.Empty,
			string.Empty
		});
		table.Add("艾播_desc", new string[] {
			"艾播：一个直播平台。",
			"Aibo: a streaming platform.",
			"艾播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("艾米", new string[] {
			"艾米",
			"Aimi",
			"艾米",
			string.Empty,
			string.Empty
		});
		table.Add("艾米_desc", new string[] {
			"艾米：一个直播平台。",
			"Aimi: a streaming platform.",
			"艾米：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("艾奶", new string[] {
			"艾奶",
			"Ainai",
			"艾奶",
			string.Empty,
			string.Empty
		});
		table.Add("艾奶_desc", new string[] {
			"艾奶：一个直播平台。",
			"Ainai: a streaming platform.",
			"艾奶：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("艾星", new string[] {
			"艾星",
			"Aixing",
			"艾星",
			string.Empty,
			string.Empty
		});
		table.Add("艾星_desc", new string[] {
			"艾星：一个直播平台。",
			"Aixing: a streaming platform.",
			"艾星：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("艾凤", new string[] {
			"艾凤",
			"Aifeng",
			"艾鳳",
			string.Empty,
			string.Empty
		});
		table.Add("艾凤_desc", new string[] {
			"艾凤：一个直播平台。",
			"Aifeng: a streaming platform.",
			"艾鳳：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("艾场", new string[] {
			"艾场",
			"Aichang",
			"艾場",
			string.Empty,
			string.Empty
		});
		table.Add("艾场_desc", new string[] {
			"艾场：一个直播平台。",
			"Aichang: a streaming platform.",
			"艾場：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("艾疯", new string[] {
			"艾疯",
			"Aifeng",
			"艾瘋",
			string.Empty,
			string.Empty
		});
		table.Add("艾疯_desc", new string[] {
			"艾疯：一个直播平台。",
			"Aifeng: a streaming platform.",
			"艾瘋：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("艾鸭", new string[] {
			"艾鸭",
			"Aiya",
			"艾鴨",
			string.Empty,
			string.Empty
		});
		table.Add("艾鸭_desc", new string[] {
			"艾鸭：一个直播平台。",
			"Aiya: a streaming platform.",
			"艾鴨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("艾秀", new string[] {
			"艾秀",
			"Aixiu",
			"艾秀",
			string.Empty,
			string.Empty
		});
		table.Add("艾秀_desc", new string[] {
			"艾秀：一个直播平台。",
			"Aixiu: a streaming platform.",
			"艾秀：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("艾直播", new string[] {
			"艾直播",
			"AiLive",
			"艾直播",
			string.Empty,
			string.Empty
		});
		table.Add("艾直播_desc", new string[] {
			"艾直播：一个直播平台。",
			"AiLive: a streaming platform.",
			"艾直播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("艾晒", new string[] {
			"艾晒",
			"Aishai",
			"艾曬",
			string.Empty,
			string.Empty
		});
		table.Add("艾晒_desc", new string[] {
			"艾晒：一个直播平台。",
			"Aishai: a streaming platform.",
			"艾曬：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		// The 触 names, with the same endings.
		table.Add("触嗨", new string[] {
			"触嗨",
			"Chuhi",
			"觸嗨",
			string.Empty,
			string.Empty
		});
		table.Add("触嗨_desc", new string[] {
			"触嗨：一个直播平台。",
			"Chuhi: a streaming platform.",
			"觸嗨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("触丫", new string[] {
			"触丫",
			"Chuya",
			"觸丫",
			string.Empty,
			string.Empty
		});
		table.Add("触丫_desc", new string[] {
			"触丫：一个直播平台。",
			"Chuya: a streaming platform.",
			"觸丫：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("触波", new string[] {
			"触波",
			"Chubo",
			"觸波",
			string.Empty,
			string.Empty
		});
		table.Add("触波_desc", new string[] {
			"触波：一个直播平台。",
			"Chubo: a streaming platform.",
			"觸波：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("触播", new string[] {
			"触播",
			"Chubo",
			"觸播",
			string.Empty,
			string.Empty
		});
		table.Add("触播_desc", new string[] {
			"触播：一个直播平台。",
			"Chubo: a streaming platform.",
			"觸播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("触米", new string[] {
			"触米",
			"Chumi",
			"觸米",
			string.Empty,
			string.Empty
		});
		table.Add("触米_desc", new string[] {
			"触米：一个直播平台。",
			"Chumi: a streaming platform.",
			"觸米：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("触奶", new string[] {
			"触奶",
			"Chunai",
			"觸奶",
			string.Empty,
			string.Empty
		});
		table.Add("触奶_desc", new string[] {
			"触奶：一个直播平台。",
			"Chunai: a streaming platform.",
			"觸奶：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("触星", new string[] {
			"触星",
			"Chuxing",
			"觸星",
			string.Empty,
			string.Empty
		});
		table.Add("触星_desc", new string[] {
			"触星：一个直播平台。",
			"Chuxing: a streaming platform.",
			"觸星：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("触凤", new string[] {
			"触凤",
			"Chufeng",
			"觸鳳",
			string.Empty,
			string.Empty
		});
		table.Add("触凤_desc", new string[] {
			"触凤：一个直播平台。",
			"Chufeng: a streaming platform.",
			"觸鳳：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("触场", new string[] {
			"触场",
			"Chuchang",
			"觸場",
			string.Empty,
			string.Empty
		});
		table.Add("触场_desc", new string[] {
			"触场：一个直播平台。",
			"Chuchang: a streaming platform.",
			"觸場：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("触疯", new string[] {
			"触疯",
			"Chufeng",
			"觸瘋",
			string.Empty,
			string.Empty
		});
		table.Add("触疯_desc", new string[] {
			"触疯：一个直播平台。",
			"Chufeng: a streaming platform.",
			"觸瘋：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("触鸭", new string[] {
			"触鸭",
			"Chuya",
			"觸鴨",
			string.Empty,
			string.Empty
		});
		table.Add("触鸭_desc", new string[] {
			"触鸭：一个直播平台。",
			"Chuya: a streaming platform.",
			"觸鴨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("触秀", new string[] {
			"触秀",
			"Chuxiu",
			"觸秀",
			string.Empty,
			string.Empty
		});
		table.Add("触秀_desc", new string[] {
			"触秀：一个直播平台。",
			"Chuxiu: a streaming platform.",
			"觸秀：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("触直播", new string[] {
			"触直播",
			"ChuLive",
			"觸直播",
			string.Empty,
			string.Empty
		});
		table.Add("触直播_desc", new string[] {
			"触直播：一个直播平台。",
			"ChuLive: a streaming platform.",
			"觸直播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("触晒", new string[] {
			"触晒",
			"Chushai",
			"觸曬",
			string.Empty,
			string.Empty
		});
		table.Add("触晒_desc", new string[] {
			"触晒：一个直播平台。",
			"Chushai: a streaming platform.",
			"觸曬：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		// The 大 names, with the same endings.
		table.Add("大嗨", new string[] {
			"大嗨",
			"Dahi",
			"大嗨",
			string.Empty,
			string.Empty
		});
		table.Add("大嗨_desc", new string[] {
			"大嗨：一个直播平台。",
			"Dahi: a streaming platform.",
			"大嗨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("大丫", new string[] {
			"大丫",
			"Daya",
			"大丫",
			string.Empty,
			string.Empty
		});
		table.Add("大丫_desc", new string[] {
			"大丫：一个直播平台。",
			"Daya: a streaming platform.",
			"大丫：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("大波", new string[] {
			"大波",
			"Dabo",
			"大波",
			string.Empty,
			string.Empty
		});
		table.Add("大波_desc", new string[] {
			"大波：一个直播平台。",
			"Dabo: a streaming platform.",
			"大波：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("大播", new string[] {
			"大播",
			"Dabo",
			"大播",
			string.Empty,
			string.Empty
		});
		table.Add("大播_desc", new string[] {
			"大播：一个直播平台。",
			"Dabo: a streaming platform.",
			"大播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("大米", new string[] {
			"大米",
			"Dami",
			"大米",
			string.Empty,
			string.Empty
		});
		table.Add("大米_desc", new string[] {
			"大米：一个直播平台。",
			"Dami: a streaming platform.",
			"大米：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("大奶", new string[] {
			"大奶",
			"Danai",
			"大奶",
			string.Empty,
			string.Empty
		});
		table.Add("大奶_desc", new string[] {
			"大奶：一个直播平台。",
			"Danai: a streaming platform.",
			"大奶：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("大星", new string[] {
			"大星",
			"Daxing",
			"大星",
			string.Empty,
			string.Empty
		});
		table.Add("大星_desc", new string[] {
			"大星：一个直播平台。",
			"Daxing: a streaming platform.",
			"大星：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("大凤", new string[] {
			"大凤",
			"Dafeng",
			"大鳳",
			string.Empty,
			string.Empty
		});
		table.Add("大凤_desc", new string[] {
			"大凤：一个直播平台。",
			"Dafeng: a streaming platform.",
			"大鳳：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("大场", new string[] {
			"大场",
			"Dachang",
			"大場",
			string.Empty,
			string.Empty
		});
		table.Add("大场_desc", new string[] {
			"大场：一个直播平台。",
			"Dachang: a streaming platform.",
			"大場：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("大疯", new string[] {
			"大疯",
			"Dafeng",
			"大瘋",
			string.Empty,
			string.Empty
		});
		table.Add("大疯_desc", new string[] {
			"大疯：一个直播平台。",
			"Dafeng: a streaming platform.",
			"大瘋：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("大鸭", new string[] {
			"大鸭",
			"Daya",
			"大鴨",
			string.Empty,
			string.Empty
		});
		table.Add("大鸭_desc", new string[] {
			"大鸭：一个直播平台。",
			"Daya: a streaming platform.",
			"大鴨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("大秀", new string[] {
			"大秀",
			"Daxiu",
			"大秀",
			string.Empty,
			string.Empty
		});
		table.Add("大秀_desc", new string[] {
			"大秀：一个直播平台。",
			"Daxiu: a streaming platform.",
			"大秀：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("大直播", new string[] {
			"大直播",
			"DaLive",
			"大直播",
			string.Empty,
			string.Empty
		});
		table.Add("大直播_desc", new string[] {
			"大直播：一个直播平台。",
			"DaLive: a streaming platform.",
			"大直播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("大晒", new string[] {
			"大晒",
			"Dashai",
			"大曬",
			string.Empty,
			string.Empty
		});
		table.Add("大晒_desc", new string[] {
			"大晒：一个直播平台。",
			"Dashai: a streaming platform.",
			"大曬：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		// The 豆 names; their English texts match the 抖 names further down.
		table.Add("豆嗨", new string[] {
			"豆嗨",
			"Douhi",
			"豆嗨",
			string.Empty,
			string.Empty
		});
		table.Add("豆嗨_desc", new string[] {
			"豆嗨：一个直播平台。",
			"Douhi: a streaming platform.",
			"豆嗨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("豆丫", new string[] {
			"豆丫",
			"Douya",
			"豆丫",
			string.Empty,
			string.Empty
		});
		table.Add("豆丫_desc", new string[] {
			"豆丫：一个直播平台。",
			"Douya: a streaming platform.",
			"豆丫：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("豆波", new string[] {
			"豆波",
			"Doubo",
			"豆波",
			string.Empty,
			string.Empty
		});
		table.Add("豆波_desc", new string[] {
			"豆波：一个直播平台。",
			"Doubo: a streaming platform.",
			"豆波：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("豆播", new string[] {
			"豆播",
			"Doubo",
			"豆播",
			string.Empty,
			string.Empty
		});
		table.Add("豆播_desc", new string[] {
			"豆播：一个直播平台。",
			"Doubo: a streaming platform.",
			"豆播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("豆米", new string[] {
			"豆米",
			"Doumi",
			"豆米",
			string.Empty,
			string.Empty
		});
		table.Add("豆米_desc", new string[] {
			"豆米：一个直播平台。",
			"Doumi: a streaming platform.",
			"豆米：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("豆奶", new string[] {
			"豆奶",
			"Dounai",
			"豆奶",
			string.Empty,
			string.Empty
		});
		table.Add("豆奶_desc", new string[] {
			"豆奶：一个直播平台。",
			"Dounai: a streaming platform.",
			"豆奶：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("豆星", new string[] {
			"豆星",
			"Douxing",
			"豆星",
			string.Empty,
			string.Empty
		});
		table.Add("豆星_desc", new string[] {
			"豆星：一个直播平台。",
			"Douxing: a streaming platform.",
			"豆星：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("豆凤", new string[] {
			"豆凤",
			"Doufeng",
			"豆鳳",
			string.Empty,
			string.Empty
		});
		table.Add("豆凤_desc", new string[] {
			"豆凤：一个直播平台。",
			"Doufeng: a streaming platform.",
			"豆鳳：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("豆场", new string[] {
			"豆场",
			"Douchang",
			"豆場",
			string.Empty,
			string.Empty
		});
		table.Add("豆场_desc", new string[] {
			"豆场：一个直播平台。",
			"Douchang: a streaming platform.",
			"豆場：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("豆疯", new string[] {
			"豆疯",
			"Doufeng",
			"豆瘋",
			string.Empty,
			string.Empty
		});
		table.Add("豆疯_desc", new string[] {
			"豆疯：一个直播平台。",
			"Doufeng: a streaming platform.",
			"豆瘋：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("豆鸭", new string[] {
			"豆鸭",
			"Douya",
			"豆鴨",
			string.Empty,
			string.Empty
		});
		table.Add("豆鸭_desc", new string[] {
			"豆鸭：一个直播平台。",
			"Douya: a streaming platform.",
			"豆鴨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("豆秀", new string[] {
			"豆秀",
			"Douxiu",
			"豆秀",
			string.Empty,
			string.Empty
		});
		table.Add("豆秀_desc", new string[] {
			"豆秀：一个直播平台。",
			"Douxiu: a streaming platform.",
			"豆秀：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("豆直播", new string[] {
			"豆直播",
			"DouLive",
			"豆直播",
			string.Empty,
			string.Empty
		});
		table.Add("豆直播_desc", new string[] {
			"豆直播：一个直播平台。",
			"DouLive: a streaming platform.",
			"豆直播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("豆晒", new string[] {
			"豆晒",
			"Doushai",
			"豆曬",
			string.Empty,
			string.Empty
		});
		table.Add("豆晒_desc", new string[] {
			"豆晒：一个直播平台。",
			"Doushai: a streaming platform.",
			"豆曬：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		// The 花 names, with the same endings.
		table.Add("花嗨", new string[] {
			"花嗨",
			"Huahi",
			"花嗨",
			string.Empty,
			string.Empty
		});
		table.Add("花嗨_desc", new string[] {
			"花嗨：一个直播平台。",
			"Huahi: a streaming platform.",
			"花嗨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("花丫", new string[] {
			"花丫",
			"Huaya",
			"花丫",
			string.Empty,
			string.Empty
		});
		table.Add("花丫_desc", new string[] {
			"花丫：一个直播平台。",
			"Huaya: a streaming platform.",
			"花丫：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("花波", new string[] {
			"花波",
			"Huabo",
			"花波",
			string.Empty,
			string.Empty
		});
		table.Add("花波_desc", new string[] {
			"花波：一个直播平台。",
			"Huabo: a streaming platform.",
			"花波：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("花播", new string[] {
			"花播",
			"Huabo",
			"花播",
			string.Empty,
			string.Empty
		});
		table.Add("花播_desc", new string[] {
			"花播：一个直播平台。",
			"Huabo: a streaming platform.",
			"花播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("花米", new string[] {
			"花米",
			"Huami",
			"花米",
			string.Empty,
			string.Empty
		});
		table.Add("花米_desc", new string[] {
			"花米：一个直播平台。",
			"Huami: a streaming platform.",
			"花米：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("花奶", new string[] {
			"花奶",
			"Huanai",
			"花奶",
			string.Empty,
			string.Empty
		});
		table.Add("花奶_desc", new string[] {
			"花奶：一个直播平台。",
			"Huanai: a streaming platform.",
			"花奶：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("花星", new string[] {
			"花星",
			"Huaxing",
			"花星",
			string.Empty,
			string.Empty
		});
		table.Add("花星_desc", new string[] {
			"花星：一个直播平台。",
			"Huaxing: a streaming platform.",
			"花星：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("花凤", new string[] {
			"花凤",
			"Huafeng",
			"花鳳",
			string.Empty,
			string.Empty
		});
		table.Add("花凤_desc", new string[] {
			"花凤：一个直播平台。",
			"Huafeng: a streaming platform.",
			"花鳳：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("花场", new string[] {
			"花场",
			"Huachang",
			"花場",
			string.Empty,
			string.Empty
		});
		table.Add("花场_desc", new string[] {
			"花场：一个直播平台。",
			"Huachang: a streaming platform.",
			"花場：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("花疯", new string[] {
			"花疯",
			"Huafeng",
			"花瘋",
			string.Empty,
			string.Empty
		});
		table.Add("花疯_desc", new string[] {
			"花疯：一个直播平台。",
			"Huafeng: a streaming platform.",
			"花瘋：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("花鸭", new string[] {
			"花鸭",
			"Huaya",
			"花鴨",
			string.Empty,
			string.Empty
		});
		table.Add("花鸭_desc", new string[] {
			"花鸭：一个直播平台。",
			"Huaya: a streaming platform.",
			"花鴨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("花秀", new string[] {
			"花秀",
			"Huaxiu",
			"花秀",
			string.Empty,
			string.Empty
		});
		table.Add("花秀_desc", new string[] {
			"花秀：一个直播平台。",
			"Huaxiu: a streaming platform.",
			"花秀：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("花直播", new string[] {
			"花直播",
			"HuaLive",
			"花直播",
			string.Empty,
			string.Empty
		});
		table.Add("花直播_desc", new string[] {
			"花直播：一个直播平台。",
			"HuaLive: a streaming platform.",
			"花直播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("花晒", new string[] {
			"花晒",
			"Huashai",
			"花曬",
			string.Empty,
			string.Empty
		});
		table.Add("花晒_desc", new string[] {
			"花晒：一个直播平台。",
			"Huashai: a streaming platform.",
			"花曬：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		// The 聚 names, with the same endings.
		table.Add("聚嗨", new string[] {
			"聚嗨",
			"Juhi",
			"聚嗨",
			string.Empty,
			string.Empty
		});
		table.Add("聚嗨_desc", new string[] {
			"聚嗨：一个直播平台。",
			"Juhi: a streaming platform.",
			"聚嗨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聚丫", new string[] {
			"聚丫",
			"Juya",
			"聚丫",
			string.Empty,
			string.Empty
		});
		table.Add("聚丫_desc", new string[] {
			"聚丫：一个直播平台。",
			"Juya: a streaming platform.",
			"聚丫：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聚波", new string[] {
			"聚波",
			"Jubo",
			"聚波",
			string.Empty,
			string.Empty
		});
		table.Add("聚波_desc", new string[] {
			"聚波：一个直播平台。",
			"Jubo: a streaming platform.",
			"聚波：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聚播", new string[] {
			"聚播",
			"Jubo",
			"聚播",
			string.Empty,
			string.Empty
		});
		table.Add("聚播_desc", new string[] {
			"聚播：一个直播平台。",
			"Jubo: a streaming platform.",
			"聚播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聚米", new string[] {
			"聚米",
			"Jumi",
			"聚米",
			string.Empty,
			string.Empty
		});
		table.Add("聚米_desc", new string[] {
			"聚米：一个直播平台。",
			"Jumi: a streaming platform.",
			"聚米：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聚奶", new string[] {
			"聚奶",
			"Junai",
			"聚奶",
			string.Empty,
			string.Empty
		});
		table.Add("聚奶_desc", new string[] {
			"聚奶：一个直播平台。",
			"Junai: a streaming platform.",
			"聚奶：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聚星", new string[] {
			"聚星",
			"Juxing",
			"聚星",
			string.Empty,
			string.Empty
		});
		table.Add("聚星_desc", new string[] {
			"聚星：一个直播平台。",
			"Juxing: a streaming platform.",
			"聚星：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聚凤", new string[] {
			"聚凤",
			"Jufeng",
			"聚鳳",
			string.Empty,
			string.Empty
		});
		table.Add("聚凤_desc", new string[] {
			"聚凤：一个直播平台。",
			"Jufeng: a streaming platform.",
			"聚鳳：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聚场", new string[] {
			"聚场",
			"Juchang",
			"聚場",
			string.Empty,
			string.Empty
		});
		table.Add("聚场_desc", new string[] {
			"聚场：一个直播平台。",
			"Juchang: a streaming platform.",
			"聚場：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聚疯", new string[] {
			"聚疯",
			"Jufeng",
			"聚瘋",
			string.Empty,
			string.Empty
		});
		table.Add("聚疯_desc", new string[] {
			"聚疯：一个直播平台。",
			"Jufeng: a streaming platform.",
			"聚瘋：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聚鸭", new string[] {
			"聚鸭",
			"Juya",
			"聚鴨",
			string.Empty,
			string.Empty
		});
		table.Add("聚鸭_desc", new string[] {
			"聚鸭：一个直播平台。",
			"Juya: a streaming platform.",
			"聚鴨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聚秀", new string[] {
			"聚秀",
			"Juxiu",
			"聚秀",
			string.Empty,
			string.Empty
		});
		table.Add("聚秀_desc", new string[] {
			"聚秀：一个直播平台。",
			"Juxiu: a streaming platform.",
			"聚秀：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聚直播", new string[] {
			"聚直播",
			"JuLive",
			"聚直播",
			string.Empty,
			string.Empty
		});
		table.Add("聚直播_desc", new string[] {
			"聚直播：一个直播平台。",
			"JuLive: a streaming platform.",
			"聚直播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聚晒", new string[] {
			"聚晒",
			"Jushai",
			"聚曬",
			string.Empty,
			string.Empty
		});
		table.Add("聚晒_desc", new string[] {
			"聚晒：一个直播平台。",
			"Jushai: a streaming platform.",
			"聚曬：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		// The 情 names, with the same endings.
		table.Add("情嗨", new string[] {
			"情嗨",
			"Qinghi",
			"情嗨",
			string.Empty,
			string.Empty
		});
		table.Add("情嗨_desc", new string[] {
			"情嗨：一个直播平台。",
			"Qinghi: a streaming platform.",
			"情嗨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("情丫", new string[] {
			"情丫",
			"Qingya",
			"情丫",
			string.Empty,
			string.Empty
		});
		table.Add("情丫_desc", new string[] {
			"情丫：一个直播平台。",
			"Qingya: a streaming platform.",
			"情丫：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("情波", new string[] {
			"情波",
			"Qingbo",
			"情波",
			string.Empty,
			string.Empty
		});
		table.Add("情波_desc", new string[] {
			"情波：一个直播平台。",
			"Qingbo: a streaming platform.",
			"情波：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("情播", new string[] {
			"情播",
			"Qingbo",
			"情播",
			string.Empty,
			string.Empty
		});
		table.Add("情播_desc", new string[] {
			"情播：一个直播平台。",
			"Qingbo: a streaming platform.",
			"情播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("情米", new string[] {
			"情米",
			"Qingmi",
			"情米",
			string.Empty,
			string.Empty
		});
		table.Add("情米_desc", new string[] {
			"情米：一个直播平台。",
			"Qingmi: a streaming platform.",
			"情米：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("情奶", new string[] {
			"情奶",
			"Qingnai",
			"情奶",
			string.Empty,
			string.Empty
		});
		table.Add("情奶_desc", new string[] {
			"情奶：一个直播平台。",
			"Qingnai: a streaming platform.",
			"情奶：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("情星", new string[] {
			"情星",
			"Qingxing",
			"情星",
			string.Empty,
			string.Empty
		});
		table.Add("情星_desc", new string[] {
			"情星：一个直播平台。",
			"Qingxing: a streaming platform.",
			"情星：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("情凤", new string[] {
			"情凤",
			"Qingfeng",
			"情鳳",
			string.Empty,
			string.Empty
		});
		table.Add("情凤_desc", new string[] {
			"情凤：一个直播平台。",
			"Qingfeng: a streaming platform.",
			"情鳳：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("情场", new string[] {
			"情场",
			"Qingchang",
			"情場",
			string.Empty,
			string.Empty
		});
		table.Add("情场_desc", new string[] {
			"情场：一个直播平台。",
			"Qingchang: a streaming platform.",
			"情場：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("情疯", new string[] {
			"情疯",
			"Qingfeng",
			"情瘋",
			string.Empty,
			string.Empty
		});
		table.Add("情疯_desc", new string[] {
			"情疯：一个直播平台。",
			"Qingfeng: a streaming platform.",
			"情瘋：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("情鸭", new string[] {
			"情鸭",
			"Qingya",
			"情鴨",
			string.Empty,
			string.Empty
		});
		table.Add("情鸭_desc", new string[] {
			"情鸭：一个直播平台。",
			"Qingya: a streaming platform.",
			"情鴨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("情秀", new string[] {
			"情秀",
			"Qingxiu",
			"情秀",
			string.Empty,
			string.Empty
		});
		table.Add("情秀_desc", new string[] {
			"情秀：一个直播平台。",
			"Qingxiu: a streaming platform.",
			"情秀：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("情直播", new string[] {
			"情直播",
			"QingLive",
			"情直播",
			string.Empty,
			string.Empty
		});
		table.Add("情直播_desc", new string[] {
			"情直播：一个直播平台。",
			"QingLive: a streaming platform.",
			"情直播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("情晒", new string[] {
			"情晒",
			"Qingshai",
			"情曬",
			string.Empty,
			string.Empty
		});
		table.Add("情晒_desc", new string[] {
			"情晒：一个直播平台。",
			"Qingshai: a streaming platform.",
			"情曬：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		// The 聊 names, with the same endings.
		table.Add("聊嗨", new string[] {
			"聊嗨",
			"Liaohi",
			"聊嗨",
			string.Empty,
			string.Empty
		});
		table.Add("聊嗨_desc", new string[] {
			"聊嗨：一个直播平台。",
			"Liaohi: a streaming platform.",
			"聊嗨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聊丫", new string[] {
			"聊丫",
			"Liaoya",
			"聊丫",
			string.Empty,
			string.Empty
		});
		table.Add("聊丫_desc", new string[] {
			"聊丫：一个直播平台。",
			"Liaoya: a streaming platform.",
			"聊丫：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聊波", new string[] {
			"聊波",
			"Liaobo",
			"聊波",
			string.Empty,
			string.Empty
		});
		table.Add("聊波_desc", new string[] {
			"聊波：一个直播平台。",
			"Liaobo: a streaming platform.",
			"聊波：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聊播", new string[] {
			"聊播",
			"Liaobo",
			"聊播",
			string.Empty,
			string.Empty
		});
		table.Add("聊播_desc", new string[] {
			"聊播：一个直播平台。",
			"Liaobo: a streaming platform.",
			"聊播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聊米", new string[] {
			"聊米",
			"Liaomi",
			"聊米",
			string.Empty,
			string.Empty
		});
		table.Add("聊米_desc", new string[] {
			"聊米：一个直播平台。",
			"Liaomi: a streaming platform.",
			"聊米：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聊奶", new string[] {
			"聊奶",
			"Liaonai",
			"聊奶",
			string.Empty,
			string.Empty
		});
		table.Add("聊奶_desc", new string[] {
			"聊奶：一个直播平台。",
			"Liaonai: a streaming platform.",
			"聊奶：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聊星", new string[] {
			"聊星",
			"Liaoxing",
			"聊星",
			string.Empty,
			string.Empty
		});
		table.Add("聊星_desc", new string[] {
			"聊星：一个直播平台。",
			"Liaoxing: a streaming platform.",
			"聊星：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聊凤", new string[] {
			"聊凤",
			"Liaofeng",
			"聊鳳",
			string.Empty,
			string.Empty
		});
		table.Add("聊凤_desc", new string[] {
			"聊凤：一个直播平台。",
			"Liaofeng: a streaming platform.",
			"聊鳳：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聊场", new string[] {
			"聊场",
			"Liaochang",
			"聊場",
			string.Empty,
			string.Empty
		});
		table.Add("聊场_desc", new string[] {
			"聊场：一个直播平台。",
			"Liaochang: a streaming platform.",
			"聊場：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聊疯", new string[] {
			"聊疯",
			"Liaofeng",
			"聊瘋",
			string.Empty,
			string.Empty
		});
		table.Add("聊疯_desc", new string[] {
			"聊疯：一个直播平台。",
			"Liaofeng: a streaming platform.",
			"聊瘋：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聊鸭", new string[] {
			"聊鸭",
			"Liaoya",
			"聊鴨",
			string.Empty,
			string.Empty
		});
		table.Add("聊鸭_desc", new string[] {
			"聊鸭：一个直播平台。",
			"Liaoya: a streaming platform.",
			"聊鴨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聊秀", new string[] {
			"聊秀",
			"Liaoxiu",
			"聊秀",
			string.Empty,
			string.Empty
		});
		table.Add("聊秀_desc", new string[] {
			"聊秀：一个直播平台。",
			"Liaoxiu: a streaming platform.",
			"聊秀：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聊直播", new string[] {
			"聊直播",
			"LiaoLive",
			"聊直播",
			string.Empty,
			string.Empty
		});
		table.Add("聊直播_desc", new string[] {
			"聊直播：一个直播平台。",
			"LiaoLive: a streaming platform.",
			"聊直播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("聊晒", new string[] {
			"聊晒",
			"Liaoshai",
			"聊曬",
			string.Empty,
			string.Empty
		});
		table.Add("聊晒_desc", new string[] {
			"聊晒：一个直播平台。",
			"Liaoshai: a streaming platform.",
			"聊曬：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		// The 快乐 names use a two-character lead with the same endings.
		table.Add("快乐嗨", new string[] {
			"快乐嗨",
			"Kuailehi",
			"快樂嗨",
			string.Empty,
			string.Empty
		});
		table.Add("快乐嗨_desc", new string[] {
			"快乐嗨：一个直播平台。",
			"Kuailehi: a streaming platform.",
			"快樂嗨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("快乐丫", new string[] {
			"快乐丫",
			"Kuaileya",
			"快樂丫",
			string.Empty,
			string.Empty
		});
		table.Add("快乐丫_desc", new string[] {
			"快乐丫：一个直播平台。",
			"Kuaileya: a streaming platform.",
			"快樂丫：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("快乐波", new string[] {
			"快乐波",
			"Kuailebo",
			"快樂波",
			string.Empty,
			string.Empty
		});
		table.Add("快乐波_desc", new string[] {
			"快乐波：一个直播平台。",
			"Kuailebo: a streaming platform.",
			"快樂波：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("快乐播", new string[] {
			"快乐播",
			"Kuailebo",
			"快樂播",
			string.Empty,
			string.Empty
		});
		table.Add("快乐播_desc", new string[] {
			"快乐播：一个直播平台。",
			"Kuailebo: a streaming platform.",
			"快樂播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("快乐米", new string[] {
			"快乐米",
			"Kuailemi",
			"快樂米",
			string.Empty,
			string.Empty
		});
		table.Add("快乐米_desc", new string[] {
			"快乐米：一个直播平台。",
			"Kuailemi: a streaming platform.",
			"快樂米：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("快乐奶", new string[] {
			"快乐奶",
			"Kuailenai",
			"快樂奶",
			string.Empty,
			string.Empty
		});
		table.Add("快乐奶_desc", new string[] {
			"快乐奶：一个直播平台。",
			"Kuailenai: a streaming platform.",
			"快樂奶：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("快乐星", new string[] {
			"快乐星",
			"Kuailexing",
			"快樂星",
			string.Empty,
			string.Empty
		});
		table.Add("快乐星_desc", new string[] {
			"快乐星：一个直播平台。",
			"Kuailexing: a streaming platform.",
			"快樂星：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("快乐凤", new string[] {
			"快乐凤",
			"Kuailefeng",
			"快樂鳳",
			string.Empty,
			string.Empty
		});
		table.Add("快乐凤_desc", new string[] {
			"快乐凤：一个直播平台。",
			"Kuailefeng: a streaming platform.",
			"快樂鳳：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("快乐场", new string[] {
			"快乐场",
			"Kuailechang",
			"快樂場",
			string.Empty,
			string.Empty
		});
		table.Add("快乐场_desc", new string[] {
			"快乐场：一个直播平台。",
			"Kuailechang: a streaming platform.",
			"快樂場：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("快乐疯", new string[] {
			"快乐疯",
			"Kuailefeng",
			"快樂瘋",
			string.Empty,
			string.Empty
		});
		table.Add("快乐疯_desc", new string[] {
			"快乐疯：一个直播平台。",
			"Kuailefeng: a streaming platform.",
			"快樂瘋：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("快乐鸭", new string[] {
			"快乐鸭",
			"Kuaileya",
			"快樂鴨",
			string.Empty,
			string.Empty
		});
		table.Add("快乐鸭_desc", new string[] {
			"快乐鸭：一个直播平台。",
			"Kuaileya: a streaming platform.",
			"快樂鴨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("快乐秀", new string[] {
			"快乐秀",
			"Kuailexiu",
			"快樂秀",
			string.Empty,
			string.Empty
		});
		table.Add("快乐秀_desc", new string[] {
			"快乐秀：一个直播平台。",
			"Kuailexiu: a streaming platform.",
			"快樂秀：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("快乐直播", new string[] {
			"快乐直播",
			"KuaileLive",
			"快樂直播",
			string.Empty,
			string.Empty
		});
		table.Add("快乐直播_desc", new string[] {
			"快乐直播：一个直播平台。",
			"KuaileLive: a streaming platform.",
			"快樂直播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("快乐晒", new string[] {
			"快乐晒",
			"Kuaileshai",
			"快樂曬",
			string.Empty,
			string.Empty
		});
		table.Add("快乐晒_desc", new string[] {
			"快乐晒：一个直播平台。",
			"Kuaileshai: a streaming platform.",
			"快樂曬：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		// The 爱 names; "Aihi" and the rest are also the English of the 艾 names.
		table.Add("爱嗨", new string[] {
			"爱嗨",
			"Aihi",
			"愛嗨",
			string.Empty,
			string.Empty
		});
		table.Add("爱嗨_desc", new string[] {
			"爱嗨：一个直播平台。",
			"Aihi: a streaming platform.",
			"愛嗨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("爱丫", new string[] {
			"爱丫",
			"Aiya",
			"愛丫",
			string.Empty,
			string.Empty
		});
		table.Add("爱丫_desc", new string[] {
			"爱丫：一个直播平台。",
			"Aiya: a streaming platform.",
			"愛丫：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("爱波", new string[] {
			"爱波",
			"Aibo",
			"愛波",
			string.Empty,
			string.Empty
		});
		table.Add("爱波_desc", new string[] {
			"爱波：一个直播平台。",
			"Aibo: a streaming platform.",
			"愛波：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("爱播", new string[] {
			"爱播",
			"Aibo",
			"愛播",
			string.Empty,
			string.Empty
		});
		table.Add("爱播_desc", new string[] {
			"爱播：一个直播平台。",
			"Aibo: a streaming platform.",
			"愛播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("爱米", new string[] {
			"爱米",
			"Aimi",
			"愛米",
			string.Empty,
			string.Empty
		});
		table.Add("爱米_desc", new string[] {
			"爱米：一个直播平台。",
			"Aimi: a streaming platform.",
			"愛米：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("爱奶", new string[] {
			"爱奶",
			"Ainai",
			"愛奶",
			string.Empty,
			string.Empty
		});
		table.Add("爱奶_desc", new string[] {
			"爱奶：一个直播平台。",
			"Ainai: a streaming platform.",
			"愛奶：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("爱星", new string[] {
			"爱星",
			"Aixing",
			"愛星",
			string.Empty,
			string.Empty
		});
		table.Add("爱星_desc", new string[] {
			"爱星：一个直播平台。",
			"Aixing: a streaming platform.",
			"愛星：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("爱凤", new string[] {
			"爱凤",
			"Aifeng",
			"愛鳳",
			string.Empty,
			string.Empty
		});
		table.Add("爱凤_desc", new string[] {
			"爱凤：一个直播平台。",
			"Aifeng: a streaming platform.",
			"愛鳳：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("爱场", new string[] {
			"爱场",
			"Aichang",
			"愛場",
			string.Empty,
			string.Empty
		});
		table.Add("爱场_desc", new string[] {
			"爱场：一个直播平台。",
			"Aichang: a streaming platform.",
			"愛場：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("爱疯", new string[] {
			"爱疯",
			"Aifeng",
			"愛瘋",
			string.Empty,
			string.Empty
		});
		table.Add("爱疯_desc", new string[] {
			"爱疯：一个直播平台。",
			"Aifeng: a streaming platform.",
			"愛瘋：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("爱鸭", new string[] {
			"爱鸭",
			"Aiya",
			"愛鴨",
			string.Empty,
			string.Empty
		});
		table.Add("爱鸭_desc", new string[] {
			"爱鸭：一个直播平台。",
			"Aiya: a streaming platform.",
			"愛鴨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("爱秀", new string[] {
			"爱秀",
			"Aixiu",
			"愛秀",
			string.Empty,
			string.Empty
		});
		table.Add("爱秀_desc", new string[] {
			"爱秀：一个直播平台。",
			"Aixiu: a streaming platform.",
			"愛秀：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("爱直播", new string[] {
			"爱直播",
			"AiLive",
			"愛直播",
			string.Empty,
			string.Empty
		});
		table.Add("爱直播_desc", new string[] {
			"爱直播：一个直播平台。",
			"AiLive: a streaming platform.",
			"愛直播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("爱晒", new string[] {
			"爱晒",
			"Aishai",
			"愛曬",
			string.Empty,
			string.Empty
		});
		table.Add("爱晒_desc", new string[] {
			"爱晒：一个直播平台。",
			"Aishai: a streaming platform.",
			"愛曬：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		// The 抖 names; the English "Douhi" and the rest match the 豆 names.
		table.Add("抖嗨", new string[] {
			"抖嗨",
			"Douhi",
			"抖嗨",
			string.Empty,
			string.Empty
		});
		table.Add("抖嗨_desc", new string[] {
			"抖嗨：一个直播平台。",
			"Douhi: a streaming platform.",
			"抖嗨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("抖丫", new string[] {
			"抖丫",
			"Douya",
			"抖丫",
			string.Empty,
			string.Empty
		});
		table.Add("抖丫_desc", new string[] {
			"抖丫：一个直播平台。",
			"Douya: a streaming platform.",
			"抖丫：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("抖波", new string[] {
			"抖波",
			"Doubo",
			"抖波",
			string.Empty,
			string.Empty
		});
		table.Add("抖波_desc", new string[] {
			"抖波：一个直播平台。",
			"Doubo: a streaming platform.",
			"抖波：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("抖播", new string[] {
			"抖播",
			"Doubo",
			"抖播",
			string.Empty,
			string.Empty
		});
		table.Add("抖播_desc", new string[] {
			"抖播：一个直播平台。",
			"Doubo: a streaming platform.",
			"抖播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("抖米", new string[] {
			"抖米",
			"Doumi",
			"抖米",
			string.Empty,
			string.Empty
		});
		table.Add("抖米_desc", new string[] {
			"抖米：一个直播平台。",
			"Doumi: a streaming platform.",
			"抖米：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("抖奶", new string[] {
			"抖奶",
			"Dounai",
			"抖奶",
			string.Empty,
			string.Empty
		});
		table.Add("抖奶_desc", new string[] {
			"抖奶：一个直播平台。",
			"Dounai: a streaming platform.",
			"抖奶：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("抖星", new string[] {
			"抖星",
			"Douxing",
			"抖星",
			string.Empty,
			string.Empty
		});
		table.Add("抖星_desc", new string[] {
			"抖星：一个直播平台。",
			"Douxing: a streaming platform.",
			"抖星：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("抖凤", new string[] {
			"抖凤",
			"Doufeng",
			"抖鳳",
			string.Empty,
			string.Empty
		});
		table.Add("抖凤_desc", new string[] {
			"抖凤：一个直播平台。",
			"Doufeng: a streaming platform.",
			"抖鳳：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("抖场", new string[] {
			"抖场",
			"Douchang",
			"抖場",
			string.Empty,
			string.Empty
		});
		table.Add("抖场_desc", new string[] {
			"抖场：一个直播平台。",
			"Douchang: a streaming platform.",
			"抖場：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("抖疯", new string[] {
			"抖疯",
			"Doufeng",
			"抖瘋",
			string.Empty,
			string.Empty
		});
		table.Add("抖疯_desc", new string[] {
			"抖疯：一个直播平台。",
			"Doufeng: a streaming platform.",
			"抖瘋：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("抖鸭", new string[] {
			"抖鸭",
			"Douya",
			"抖鴨",
			string.Empty,
			string.Empty
		});
		table.Add("抖鸭_desc", new string[] {
			"抖鸭：一个直播平台。",
			"Douya: a streaming platform.",
			"抖鴨：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("抖秀", new string[] {
			"抖秀",
			"Douxiu",
			"抖秀",
			string.Empty,
			string.Empty
		});
		table.Add("抖秀_desc", new string[] {
			"抖秀：一个直播平台。",
			"Douxiu: a streaming platform.",
			"抖秀：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("抖直播", new string[] {
			"抖直播",
			"DouLive",
			"抖直播",
			string.Empty,
			string.Empty
		});
		table.Add("抖直播_desc", new string[] {
			"抖直播：一个直播平台。",
			"DouLive: a streaming platform.",
			"抖直播：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("抖晒", new string[] {
			"抖晒",
			"Doushai",
			"抖曬",
			string.Empty,
			string.Empty
		});
		table.Add("抖晒_desc", new string[] {
			"抖晒：一个直播平台。",
			"Doushai: a streaming platform.",
			"抖曬：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		// The last few platforms stand outside the lead-and-ending pattern.
		table.Add("逗鱼", new string[] {
			"逗鱼",
			"Douyu",
			"逗魚",
			string.Empty,
			string.Empty
		});
		table.Add("逗鱼_desc", new string[] {
			"逗鱼：一个直播平台。",
			"Douyu: a streaming platform.",
			"逗魚：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("腐牙", new string[] {
			"腐牙",
			"Fuya",
			"腐牙",
			string.Empty,
			string.Empty
		});
		table.Add("腐牙_desc", new string[] {
			"腐牙：一个直播平台。",
			"Fuya: a streaming platform.",
			"腐牙：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("站旗", new string[] {
			"站旗",
			"Zhanqi",
			"站旗",
			string.Empty,
			string.Empty
		});
		table.Add("站旗_desc", new string[] {
			"站旗：一个直播平台。",
			"Zhanqi: a streaming platform.",
			"站旗：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("猫熊", new string[] {
			"猫熊",
			"Panda",
			"貓熊",
			string.Empty,
			string.Empty
		});
		table.Add("猫熊_desc", new string[] {
			"猫熊：一个直播平台。",
			"Panda: a streaming platform.",
			"貓熊：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("龙猪", new string[] {
			"龙猪",
			"Longzhu",
			"龍豬",
			string.Empty,
			string.Empty
		});
		table.Add("龙猪_desc", new string[] {
			"龙猪：一个直播平台。",
			"Longzhu: a streaming platform.",
			"龍豬：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		// The same Latin text in every language.
		table.Add("BlingBling", new string[] {
			"BlingBling",
			"BlingBling",
			"BlingBling",
			string.Empty,
			string.Empty
		});
		table.Add("BlingBling_desc", new string[] {
			"BlingBling：一个直播平台。",
			"BlingBling: a streaming platform.",
			"BlingBling：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		table.Add("圈民", new string[] {
			"圈民",
			"Quanmin",
			"圈民",
			string.Empty,
			string.Empty
		});
		table.Add("圈民_desc", new string[] {
			"圈民：一个直播平台。",
			"Quanmin: a streaming platform.",
			"圈民：一個直播平臺。",
			string.Empty,
			string.Empty
		});
		// the assistant's words of the tutorial, one per step of OfficeScene.NextAssist (force_assist[i]; step 17 is never shown)
		table.Add("force_assist_0", new string[] {
			"老板好！我是你的助理。需要我带你熟悉公司吗？点击继续接受帮助。",
			"Hello, boss! I'm your assistant. Shall I show you around? Click continue to accept the help.",
			"老闆好！我是你的助理。需要我帶你熟悉公司嗎？點擊繼續接受幫助。",
			string.Empty,
			string.Empty
		});
		// Steps continue in order; each key is force_assist_ with the step number.
		table.Add("force_assist_1", new string[] {
			"太好了！我来一步步教你经营公司。",
			"Great! I'll teach you to run the company step by step.",
			"太好了！我來一步步教你經營公司。",
			string.Empty,
			string.Empty
		});
		table.Add("force_assist_2", new string[] {
			"这里是目标栏，显示你现在要完成的目标。",
			"This is the goal bar; it shows the goal to reach now.",
			"這裡是目標欄，顯示你現在要完成的目標。",
			string.Empty,
			string.Empty
		});
		table.Add("force_assist_3", new string[] {
			"这是暂停按钮，点击它让时间继续走。",
			"This is the pause button; click it to let time run on.",
			"這是暫停按鈕，點擊它讓時間繼續走。",
			string.Empty,
			string.Empty
		});
		// The hiring step, which the goal key target_recruit matches.
		table.Add("force_assist_4", new string[] {
			"公司还没有主播，点击招聘按钮招一位吧。",
			"The company has no streamer yet; click the recruit button and hire one.",
			"公司還沒有主播，點擊招聘按鈕招一位吧。",
			string.Empty,
			string.Empty
		});
		table.Add("force_assist_5", new string[] {
			"招到主播了！点击她，看看她的工作。",
			"You've hired a streamer! Click her to check on her work.",
			"招到主播了！點擊她，看看她的工作。",
			string.Empty,
			string.Empty
		});
		table.Add("force_assist_6", new string[] {
			"这是主播的信息面板。",
			"This is the streamer's info panel.",
			"這是主播的信息面板。",
			string.Empty,
			string.Empty
		});
		table.Add("force_assist_7", new string[] {
			"这里是她的粉丝数，粉丝越多，收入越高。",
			"This is her fan count; the more fans, the more income.",
			"這裡是她的粉絲數，粉絲越多，收入越高。",
			string.Empty,
			string.Empty
		});
		// The arranging steps, from here through force_assist_11, follow the goals from
		// target_try_to_arrange_program to wait_for_report_target.
		table.Add("force_assist_8", new string[] {
			"点击安排直播，给她安排一个节目。",
			"Click arrange live to give her a program.",
			"點擊安排直播，給她安排一個節目。",
			string.Empty,
			string.Empty
		});
		table.Add("force_assist_9", new string[] {
			"选一个适合她的节目。",
			"Choose a program that suits her.",
			"選一個適合她的節目。",
			string.Empty,
			string.Empty
		});
		table.Add("force_assist_10", new string[] {
			"再选好声线和服装，然后点击决定。",
			"Now choose a voice and an outfit, then click decide.",
			"再選好聲線和服裝，然後點擊決定。",
			string.Empty,
			string.Empty
		});
		table.Add("force_assist_11", new string[] {
			"安排好了！等她的直播报告吧。",
			"All arranged! Wait for her live report.",
			"安排好了！等她的直播報告吧。",
			string.Empty,
			string.Empty
		});
		table.Add("force_assist_12", new string[] {
			"观众送来了礼物，点击收取礼物。",
			"The viewers sent gifts; click to collect them.",
			"觀眾送來了禮物，點擊收取禮物。",
			string.Empty,
			string.Empty
		});
		table.Add("force_assist_13", new string[] {
			"礼物是公司的主要收入。",
			"Gifts are the company's main income.",
			"禮物是公司的主要收入。",
			string.Empty,
			string.Empty
		});
		table.Add("force_assist_14", new string[] {
			"点击培养，训练她的节目。",
			"Click train to train her program.",
			"點擊培養，訓練她的節目。",
			string.Empty,
			string.Empty
		});
		table.Add("force_assist_15", new string[] {
			"在这里还能训练声线、购买服装。",
			"Here you can also train voices and buy outfits.",
			"在這裡還能訓練聲線、購買服裝。",
			string.Empty,
			string.Empty
		});
		table.Add("force_assist_16", new string[] {
			"给她的直播间买一件设备吧。",
			"Buy a piece of equipment for her live room.",
			"給她的直播間買一件設備吧。",
			string.Empty,
			string.Empty
		});
		// The start-up cash step; click_to_get_init_cash_by_company is the goal text for the same
		// thing.
		table.Add("force_assist_18", new string[] {
			"公司给了你一笔启动资金，点击领取。",
			"The company gives you start-up cash; click to take it.",
			"公司給了你一筆啟動資金，點擊領取。",
			string.Empty,
			string.Empty
		});
		table.Add("force_assist_19", new string[] {
			"点击平台按钮，去和直播平台签约。",
			"Click the platforms button to sign with a streaming platform.",
			"點擊平臺按鈕，去和直播平臺簽約。",
			string.Empty,
			string.Empty
		});
		table.Add("force_assist_20", new string[] {
			"这里是平台列表，选一个平台签约。",
			"This is the list of platforms; choose one to sign.",
			"這裡是平臺列表，選一個平臺簽約。",
			string.Empty,
			string.Empty
		});
		// The promotion steps run from here through force_assist_23.
		table.Add("force_assist_21", new string[] {
			"点击宣传，给主播做一次宣传。",
			"Click promote to promote your streamer once.",
			"點擊宣傳，給主播做一次宣傳。",
			string.Empty,
			string.Empty
		});
		table.Add("force_assist_22", new string[] {
			"宣传会提高主播的曝光度，带来更多粉丝。",
			"Promotion raises her exposure and brings more fans.",
			"宣傳會提高主播的曝光度，帶來更多粉絲。",
			string.Empty,
			string.Empty
		});
		table.Add("force_assist_23", new string[] {
			"宣传也会带来负面舆论，要小心。",
			"Promotion also brings bad opinion; be careful.",
			"宣傳也會帶來負面輿論，要小心。",
			string.Empty,
			string.Empty
		});
		table.Add("force_assist_24", new string[] {
			"点击房管按钮，雇房管帮她减少负面舆论。",
			"Click the room manager button to hire one who lowers bad opinion.",
			"點擊房管按鈕，僱房管幫她減少負面輿論。",
			string.Empty,
			string.Empty
		});
		table.Add("force_assist_25", new string[] {
			"点击清理恶评按钮，亲手清理恶评。",
			"Click the bad comments button to clear bad comments yourself.",
			"點擊清理惡評按鈕，親手清理惡評。",
			string.Empty,
			string.Empty
		});
		table.Add("force_assist_26", new string[] {
			"点击老板能力按钮，提升你的能力。",
			"Click the boss ability button to raise your abilities.",
			"點擊老闆能力按鈕，提升你的能力。",
			string.Empty,
			string.Empty
		});
		table.Add("force_assist_27", new string[] {
			"点击家具按钮，布置主播的房间。",
			"Click the furniture button to furnish the rooms.",
			"點擊傢俱按鈕，佈置主播的房間。",
			string.Empty,
			string.Empty
		});
		table.Add("force_assist_28", new string[] {
			"这是你的第一批目标，加油完成吧！",
			"These are your first goals; go and reach them!",
			"這是你的第一批目標，加油完成吧！",
			string.Empty,
			string.Empty
		});
		table.Add("force_assist_29", new string[] {
			"点击升级办公室，租一个新房间吧。",
			"Click to upgrade the office and rent a new room.",
			"點擊升級辦公室，租一個新房間吧。",
			string.Empty,
			string.Empty
		});
		// the assistant's other lines: help refused (OfficeScene.jump_assist), the wait for a live report and the question of a
		// change while it is pending, the warnings before the first erotic news and before PUA, and the words before the game's ending
		table.Add("not_need_help", new string[] {
			"好的老板，这是公司的启动资金。",
			"All right, boss. Here is the company's start-up cash.",
			"好的老闆，這是公司的啟動資金。",
			string.Empty,
			string.Empty
		});
		// Said after a streamer's live is arranged.
		table.Add("wait_report", new string[] {
			"好的，她去直播了。请等待她的直播报告。",
			"All right, she has gone live. Please wait for her live report.",
			"好的，她去直播了。請等待她的直播報告。",
			string.Empty,
			string.Empty
		});
		// Asked when her arrangement is changed before the report is in.
		table.Add("arrange_change_when_waiting_report", new string[] {
			"老板，她的直播报告还没出来。现在就要更改她的安排吗？",
			"Boss, her live report isn't in yet. Do you want to change her arrangement now?",
			"老闆，她的直播報告還沒出來。現在就要更改她的安排嗎？",
			string.Empty,
			string.Empty
		});
		table.Add("erotic_news_warning", new string[] {
			"老板，桃色新闻会严重损害她的名声，真的要这么做吗？",
			"Boss, erotic news can badly hurt her reputation. Do you really want to do it?",
			"老闆，桃色新聞會嚴重損害她的名聲，真的要這麼做嗎？",
			string.Empty,
			string.Empty
		});
		table.Add("PUA_warning", new string[] {
			"老板，PUA是在玩弄主播们的感情，真的要学吗？",
			"Boss, PUA means playing with the streamers' feelings. Do you really want to learn it?",
			"老闆，PUA是在玩弄主播們的感情，真的要學嗎？",
			string.Empty,
			string.Empty
		});
		table.Add("game_ending_assist_word", new string[] {
			"恭喜老板！公司拿下了三座盛典大奖，我们成功了！来回顾一下这段日子吧。",
			"Congratulations, boss! The company has won three ceremony awards. We made it! Let's look back on these days.",
			"恭喜老闆！公司拿下了三座盛典大獎，我們成功了！來回顧一下這段日子吧。",
			string.Empty,
			string.Empty
		});
		// the platform's warning of a girl's exposure near its limit (PunishWarning)
		table.Add("punish_warning", new string[] {
			"平台警告：主播曝光度太高了，再高就要被处罚了。",
			"The platform warns you: the streamer's exposure is too high. Any higher and she will be fined.",
			"平臺警告：主播曝光度太高了，再高就要被處罰了。",
			string.Empty,
			string.Empty
		});
		// the kinds of news of the news window, one per ExposureData.name
		table.Add("entertainment-news", new string[] {
			"娱乐新闻",
			"Entertainment news",
			"娛樂新聞",
			string.Empty,
			string.Empty
		});
		// The news kinds match the three groups of news titles and texts above.
		table.Add("wealth-news", new string[] {
			"财经新闻",
			"Wealth news",
			"財經新聞",
			string.Empty,
			string.Empty
		});
		table.Add("erotic-news", new string[] {
			"桃色新闻",
			"Erotic news",
			"桃色新聞",
			string.Empty,
			string.Empty
		});
		// a girl's trend for her current program, one per GirlLiveOptionData.Trend (the tooltip of her program)
		table.Add("talented_desc", new string[] {
			"她很有这方面的天赋",
			"She has a talent for it",
			"她很有這方面的天賦",
			string.Empty,
			string.Empty
		});
		// The three trends again, in the plain form for her current program's tooltip.
		table.Add("accept_desc", new string[] {
			"她愿意做这个节目",
			"She is willing to do it",
			"她願意做這個節目",
			string.Empty,
			string.Empty
		});
		table.Add("refuse_desc", new string[] {
			"她不喜欢这个节目",
			"She doesn't like it",
			"她不喜歡這個節目",
			string.Empty,
			string.Empty
		});
		// the random events' names, as the bad opinion tooltip lists them
		table.Add("直播时抠脚", new string[] {
			"直播时抠脚",
			"The streamer was seen scratching her feet on stream",
			"直播時摳腳",
			string.Empty,
			string.Empty
		});
		// The Chinese text turns the key's underscore into a full-width comma; the name keys of
		// the other multi-part events do the same.
		table.Add("忘关摄像头_被看到素颜", new string[] {
			"忘关摄像头，被看到素颜",
			"The streamer forgot to turn off the camera; viewers saw her without makeup",
			"忘關攝像頭，被看到素顏",
			string.Empty,
			string.Empty
		});
		table.Add("摄像头美颜意外关闭", new string[] {
			"摄像头美颜意外关闭",
			"The streamer's beauty filter suddenly switched off",
			"攝像頭美顏意外關閉",
			string.Empty,
			string.Empty
		});
		table.Add("被曝光整容", new string[] {
			"被曝光整容",
			"The streamer was exposed for having had plastic surgery",
			"被曝光整容",
			string.Empty,
			string.Empty
		});
		table.Add("直播时爆粗口", new string[] {
			"直播时爆粗口",
			"The streamer swore on stream",
			"直播時爆粗口",
			string.Empty,
			string.Empty
		});
		table.Add("被其他主播diss后互相撕起来", new string[] {
			"被其他主播diss后互相撕起来",
			"The streamer was dissed by another streamer and they started a fight",
			"被其他主播diss後互相撕起來",
			string.Empty,
			string.Empty
		});
		table.Add("被请客吃饭", new string[] {
			"被请客吃饭",
			"Someone invited the streamer to dinner",
			"被請客吃飯",
			string.Empty,
			string.Empty
		});
		table.Add("房管离职", new string[] {
			"房管离职",
			"The streamer's room manager quit",
			"房管離職",
			string.Empty,
			string.Empty
		});
		table.Add("遭遇水军", new string[] {
			"遭遇水军",
			"The streamer was flooded by paid trolls",
			"遭遇水軍",
			string.Empty,
			string.Empty
		});
		table.Add("穿高跟鞋跳舞意外崴了脚", new string[] {
			"穿高跟鞋跳舞意外崴了脚",
			"The streamer sprained her ankle dancing in high heels",
			"穿高跟鞋跳舞意外崴了腳",
			string.Empty,
			string.Empty
		});
		table.Add("玩盗版游戏被正版侠喷", new string[] {
			"玩盗版游戏被正版侠喷",
			"The streamer was flamed for playing a pirated game",
			"玩盜版遊戲被正版俠噴",
			string.Empty,
			string.Empty
		});
		table.Add("主播被曝代打", new string[] {
			"主播被曝代打",
			"The streamer was exposed for having someone else play for her",
			"主播被曝代打",
			string.Empty,
			string.Empty
		});
		table.Add("主播玩游戏开挂被实锤", new string[] {
			"主播玩游戏开挂被实锤",
			"The streamer was caught cheating in a game",
			"主播玩遊戲開掛被實錘",
			string.Empty,
			string.Empty
		});
		table.Add("被曝光主播已婚", new string[] {
			"被曝光主播已婚",
			"The streamer was exposed as married",
			"被曝光主播已婚",
			string.Empty,
			string.Empty
		});
		table.Add("被假冒土豪的粉丝骗财骗色", new string[] {
			"被假冒土豪的粉丝骗财骗色",
			"The streamer was cheated by a fan posing as rich",
			"被假冒土豪的粉絲騙財騙色",
			string.Empty,
			string.Empty
		});
		table.Add("劳累过度晕倒", new string[] {
			"劳累过度晕倒",
			"The streamer fainted from overwork",
			"勞累過度暈倒",
			string.Empty,
			string.Empty
		});
		table.Add("主播意外暴露自己超大额存款余额", new string[] {
			"主播意外暴露自己超大额存款余额",
			"The streamer accidentally showed her huge savings",
			"主播意外暴露自己超大額存款餘額",
			string.Empty,
			string.Empty
		});
		table.Add("主播意外暴露自己的存款余额只有100块", new string[] {
			"主播意外暴露自己的存款余额只有100块",
			"The streamer accidentally showed she has only 100 in savings",
			"主播意外暴露自己的存款餘額只有100塊",
			string.Empty,
			string.Empty
		});
		table.Add("主播被曝工作环境邋遢", new string[] {
			"主播被曝工作环境邋遢",
			"The streamer's live room was exposed as messy",
			"主播被曝工作環境邋遢",
			string.Empty,
			string.Empty
		});
		table.Add("突然断网导致无法直播", new string[] {
			"突然断网导致无法直播",
			"The streamer's internet went down and she can't stream",
			"突然斷網導致無法直播",
			string.Empty,
			string.Empty
		});
		table.Add("痛经", new string[] {
			"痛经",
			"The streamer has period pain",
			"痛經",
			string.Empty,
			string.Empty
		});
		table.Add("主播代言某垃圾游戏被狂喷", new string[] {
			"主播代言某垃圾游戏被狂喷",
			"The streamer endorsed a bad game and got flamed",
			"主播代言某垃圾遊戲被狂噴",
			string.Empty,
			string.Empty
		});
		table.Add("主播弘扬社会正能量得到赞扬", new string[] {
			"主播弘扬社会正能量得到赞扬",
			"The streamer was praised for spreading positivity",
			"主播弘揚社會正能量得到讚揚",
			string.Empty,
			string.Empty
		});
		table.Add("消化不良拉肚子", new string[] {
			"消化不良拉肚子",
			"The streamer has an upset stomach",
			"消化不良拉肚子",
			string.Empty,
			string.Empty
		});
		table.Add("写作业被家长举报答案是错的", new string[] {
			"写作业被家长举报答案是错的",
			"The streamer was reported by parents for wrong homework answers",
			"寫作業被家長舉報答案是錯的",
			string.Empty,
			string.Empty
		});
		table.Add("说话尺度过大被举报", new string[] {
			"说话尺度过大被举报",
			"The streamer was reported for saying too much",
			"說話尺度過大被舉報",
			string.Empty,
			string.Empty
		});
		// The key is a whole Chinese sentence, comma included, and must be passed exactly.
		table.Add("直播女主播经纪公司时游戏崩溃，粉丝强烈要求献祭程序员", new string[] {
			"直播女主播经纪公司时游戏崩溃，粉丝强烈要求献祭程序员",
			"The game crashed on stream; fans demand the programmer's head",
			"直播女主播經紀公司時遊戲崩潰，粉絲強烈要求獻祭程序員",
			string.Empty,
			string.Empty
		});
		table.Add("主播疑似交往了男朋友", new string[] {
			"主播疑似交往了男朋友",
			"The streamer seems to have a boyfriend",
			"主播疑似交往了男朋友",
			string.Empty,
			string.Empty
		});
		// Unlike its _desc, this name has no slot for the platform.
		table.Add("平台倒闭", new string[] {
			"平台倒闭",
			"A platform closed down",
			"平臺倒閉",
			string.Empty,
			string.Empty
		});
		table.Add("忘关摄像头_走光", new string[] {
			"忘关摄像头，走光",
			"The streamer forgot to turn off the camera and was caught exposed",
			"忘關攝像頭，走光",
			string.Empty,
			string.Empty
		});
		table.Add("忘关摄像头_脱下义乳", new string[] {
			"忘关摄像头，脱下义乳",
			"The streamer forgot to turn off the camera; viewers saw her take off her pads",
			"忘關攝像頭，脫下義乳",
			string.Empty,
			string.Empty
		});
		table.Add("直播中义乳脱落", new string[] {
			"直播中义乳脱落",
			"The streamer's pads fell out on stream",
			"直播中義乳脫落",
			string.Empty,
			string.Empty
		});
		table.Add("直播睡觉时走光", new string[] {
			"直播睡觉时走光",
			"The streamer was caught exposed while sleeping on stream",
			"直播睡覺時走光",
			string.Empty,
			string.Empty
		});
		table.Add("摄像头意外掉落_裙底走光", new string[] {
			"摄像头意外掉落，裙底走光",
			"The streamer's camera fell and filmed up her skirt",
			"攝像頭意外掉落，裙底走光",
			string.Empty,
			string.Empty
		});
		table.Add("上衣意外滑落", new string[] {
			"上衣意外滑落",
			"The streamer's top slipped down by accident",
			"上衣意外滑落",
			string.Empty,
			string.Empty
		});
		table.Add("女装主播女装直播被老妈发现", new string[] {
			"女装主播女装直播被老妈发现",
			"The streamer's mother found out about the cross-dressing streams",
			"女裝主播女裝直播被老媽發現",
			string.Empty,
			string.Empty
		});
		// Its English text matches that of 主播疑似交往了男朋友; the Chinese keeps the 女装 prefix.
		table.Add("女装主播疑似交往了男朋友", new string[] {
			"女装主播疑似交往了男朋友",
			"The streamer seems to have a boyfriend",
			"女裝主播疑似交往了男朋友",
			string.Empty,
			string.Empty
		});
		table.Add("女装主播疑似交往了女朋友", new string[] {
			"女装主播疑似交往了女朋友",
			"The streamer seems to have a girlfriend",
			"女裝主播疑似交往了女朋友",
			string.Empty,
			string.Empty
		});
		// Its English text matches that of 女装主播疑似交往了女朋友.
		table.Add("主播疑似交往了女朋友", new string[] {
			"主播疑似交往了女朋友",
			"The streamer seems to have a girlfriend",
			"主播疑似交往了女朋友",
			string.Empty,
			string.Empty
		});
	}
}
