using System.Collections.Generic;

public partial class MultiLanguageTable
{
	// the lines of the game's own UI: labels, tips, titles and the assistant's and girls' words
	void add_ui_lines()
	{
		// the office clock: year, month, day, hour
		table.Add("date", new string[] { "{0}年{1}月{2}日 {3}时", "{1}/{2}/{0} {3}:00", "{0}年{1}月{2}日 {3}時", "{0}年{1}月{2}日 {3}時", "{2}/{1}/{0} {3}:00" });
		table.Add("art_ability_in_tooltip", new string[] {
			"才艺：{0}",
			"Art: {0}",
			"才藝：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("attractive_ability_devided", new string[] {
			"（基础{0}+熟练{1}）",
			" (base {0} + skill {1})",
			"（基礎{0}+熟練{1}）",
			string.Empty,
			string.Empty
		});
		table.Add("game_ability_in_tooltip", new string[] {
			"游戏：{0}",
			"Gaming: {0}",
			"遊戲：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("talk_ability_in_tooltip", new string[] {
			"口才：{0}",
			"Talk: {0}",
			"口才：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("look_score_in_tooltip", new string[] {
			"颜值：{0}",
			"Looks: {0}",
			"顏值：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("face_score_total_in_tooltip", new string[] {
			"脸蛋：{0}",
			"Face: {0}",
			"臉蛋：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("face_score_add_by_facility", new string[] {
			"道具加成：{0}",
			"From items: {0}",
			"道具加成：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("face_score_add_by_room_furniture", new string[] {
			"房间家具加成：{0}",
			"From room furniture: {0}",
			"房間傢俱加成：{0}",
			string.Empty,
			string.Empty
		});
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
		table.Add("waist_in_tooltip", new string[] {
			"腰围：{0}cm",
			"Waist: {0}cm",
			"腰圍：{0}cm",
			string.Empty,
			string.Empty
		});
		table.Add("weight_in_tooltip", new string[] {
			"体重：{0}kg",
			"Weight: {0}kg",
			"體重：{0}kg",
			string.Empty,
			string.Empty
		});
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
		table.Add("attractive_ability_in_tooltip", new string[] {
			"魅力：{0}",
			"Charm: {0}",
			"魅力：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("attractive_ability_part", new string[] {
			"才艺{0} 游戏{1} 口才{2} 颜值{3}",
			"Art {0}, Gaming {1}, Talk {2}, Looks {3}",
			"才藝{0} 遊戲{1} 口才{2} 顏值{3}",
			string.Empty,
			string.Empty
		});
		table.Add("traffic_in_tooltip", new string[] {
			"流量：{0}万",
			"Traffic: {0}W",
			"流量：{0}萬",
			string.Empty,
			string.Empty
		});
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
		table.Add("persona_traffic_in_tooltip", new string[] {
			"　{0}",
			"  {0}",
			"　{0}",
			string.Empty,
			string.Empty
		});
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
		table.Add("platform_traffic_transform_in_tooltip", new string[] {
			"签约平台流量：{0}万",
			"Signed platform's traffic: {0}W",
			"簽約平臺流量：{0}萬",
			string.Empty,
			string.Empty
		});
		table.Add("no_platform_yet", new string[] {
			"还没有签约平台",
			"No platform signed yet",
			"還沒有簽約平臺",
			string.Empty,
			string.Empty
		});
		table.Add("bad_public_opinion_index_in_tooltip", new string[] {
			"负面舆论：{0}%",
			"Bad public opinion: {0}%",
			"負面輿論：{0}%",
			string.Empty,
			string.Empty
		});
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
		table.Add("recent_fans_meeting_in_tooltip", new string[] {
			"近期开过见面会（剩余{0}）",
			"Recent fan meeting ({0} left)",
			"近期開過見面會（剩餘{0}）",
			string.Empty,
			string.Empty
		});
		table.Add("fans_meeting_dec_ratio", new string[] {
			"负面舆论增长-{0}%",
			"Bad opinion growth -{0}%",
			"負面輿論增長-{0}%",
			string.Empty,
			string.Empty
		});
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
		table.Add("during_time", new string[] {
			"（剩余{0}秒）",
			"({0}s left)",
			"（剩餘{0}秒）",
			string.Empty,
			string.Empty
		});
		table.Add("fans_increase_in_tooltip", new string[] {
			"粉丝增长：{0}/秒",
			"Fans growth: {0}/s",
			"粉絲增長：{0}/秒",
			string.Empty,
			string.Empty
		});
		table.Add("room_beauty_effect_fans_increase", new string[] {
			"房间美观度{0}：粉丝增长{1}%",
			"Room beauty {0}: fans growth {1}%",
			"房間美觀度{0}：粉絲增長{1}%",
			string.Empty,
			string.Empty
		});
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
		table.Add("fans_count_change", new string[] {
			"{0}粉丝：{1}",
			"{0} fans: {1}",
			"{0}粉絲：{1}",
			string.Empty,
			string.Empty
		});
		table.Add("live_score_in_tooltip", new string[] {
			"直播评分：{0}",
			"Live score: {0}",
			"直播評分：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("live_program_base_live_score_add", new string[] {
			"节目{0}的基础分",
			"Base score of the program {0}",
			"節目{0}的基礎分",
			string.Empty,
			string.Empty
		});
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
		table.Add("height_add_in_tooltip", new string[] {
			"身高+{0}cm",
			"Height +{0}cm",
			"身高+{0}cm",
			string.Empty,
			string.Empty
		});
		table.Add("face_score_add_in_tooltip", new string[] {
			"脸蛋{0}",
			"Face {0}",
			"臉蛋{0}",
			string.Empty,
			string.Empty
		});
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
		table.Add("take_help_moeny_from_company", new string[] {
			"收下公司的{0}元启动资金",
			"Take the company's start-up cash of {0}",
			"收下公司的{0}元啓動資金",
			string.Empty,
			string.Empty
		});
		table.Add("develop_a_gift", new string[] {
			"研发{0}个礼物",
			"Develop {0} gifts",
			"研發{0}個禮物",
			string.Empty,
			string.Empty
		});
		table.Add("first_kpi_target", new string[] {
			"现金达到{0}元，并还清债务",
			"Have {0} in cash and no debt",
			"現金達到{0}元，並還清債務",
			string.Empty,
			string.Empty
		});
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
		table.Add("day_to_ceremony", new string[] {
			"距离直播盛典还有{0}天",
			"{0} days to the awards",
			"距離直播盛典還有{0}天",
			string.Empty,
			string.Empty
		});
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
		table.Add("target_new_wechats", new string[] {
			"加{0}的微信",
			"Add {0} on WeChat",
			"加{0}的微信",
			string.Empty,
			string.Empty
		});
		table.Add("boss_level", new string[] {
			"老板等级：{0}",
			"Boss level: {0}",
			"老闆等級：{0}",
			string.Empty,
			string.Empty
		});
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
		table.Add("team-name", new string[] {
			"{0}队",
			"Team {0}",
			"{0}隊",
			string.Empty,
			string.Empty
		});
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
		table.Add("LiveWith-end", new string[] {
			"连麦结束了，{0}赢了！",
			"The joint live is over, and {0} won!",
			"連麥結束了，{0}贏了！",
			string.Empty,
			string.Empty
		});
		table.Add("LiveWith-bad-end", new string[] {
			"连麦结束了，{0}她们没有收到礼物……",
			"The joint live is over, and neither {0} nor her partner got any gifts...",
			"連麥結束了，{0}她們沒有收到禮物……",
			string.Empty,
			string.Empty
		});
		table.Add("total-gifts-value", new string[] {
			"礼物总价值：{0}",
			"Total gift value: {0}",
			"禮物總價值：{0}",
			string.Empty,
			string.Empty
		});
		table.Add("date_year", new string[] {
			"{0}年",
			"{0}",
			"{0}年",
			string.Empty,
			string.Empty
		});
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
		table.Add("rent_detail", new string[] {
			"{0}级办公室的月租：￥{1}",
			"Monthly rent of a level {0} office: ￥{1}",
			"{0}級辦公室的月租：￥{1}",
			string.Empty,
			string.Empty
		});
		table.Add("net_detail", new string[] {
			"按{0}名员工计算的网费",
			"Internet fee for {0} staff",
			"按{0}名員工計算的網費",
			string.Empty,
			string.Empty
		});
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
		table.Add("debt_warning_easy_mode", new string[] {
			"你的家人愿意给公司投资，还剩{0}次机会。",
			"Your family will invest in the company. {0} chances left.",
			"你的家人願意給公司投資，還剩{0}次機會。",
			string.Empty,
			string.Empty
		});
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
		table.Add("birthday_date", new string[] {
			"生日：{0}月{1}日",
			"Birthday: {0}/{1}",
			"生日：{0}月{1}日",
			string.Empty,
			string.Empty
		});
		table.Add("salary_monthly", new string[] {
			"月薪：￥{0}",
			"Monthly salary: ￥{0}",
			"月薪：￥{0}",
			string.Empty,
			string.Empty
		});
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
		table.Add("tired_increase_by_program_in_tooltip", new string[] {
			"直播{0}：疲劳+{1}%",
			"Live {0}: tiredness +{1}%",
			"直播{0}：疲勞+{1}%",
			string.Empty,
			string.Empty
		});
		table.Add("boss_manage_ability_effect_tired_increase", new string[] {
			"老板的{0}：疲劳增长{1}%",
			"Boss's {0}: tiredness growth {1}%",
			"老闆的{0}：疲勞增長{1}%",
			string.Empty,
			string.Empty
		});
		table.Add("room_comfort_effect_tired_increase", new string[] {
			"房间舒适度{0}：疲劳恢复{1}%",
			"Room comfort {0}: tiredness recovery {1}%",
			"房間舒適度{0}：疲勞恢復{1}%",
			string.Empty,
			string.Empty
		});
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
		table.Add("wait_for_report_time_count", new string[] {
			"粉丝报告：{0}后",
			"Fans report in {0}",
			"粉絲報告：{0}後",
			string.Empty,
			string.Empty
		});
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
		table.Add("congratulations_host_ceremony", new string[] {
			"恭喜{0}以{1}获得{2}！",
			"Congratulations to {0}, with {1}, on winning {2}!",
			"恭喜{0}以{1}獲得{2}！",
			string.Empty,
			string.Empty
		});
		table.Add("award_record_winner", new string[] {
			"获得{0}",
			"Won {0}",
			"獲得{0}",
			string.Empty,
			string.Empty
		});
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
		table.Add("award_record_nomination", new string[] {
			"{0}提名",
			"Nominated for {0}",
			"{0}提名",
			string.Empty,
			string.Empty
		});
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
		table.Add("item_name", new string[] {
			"{0}. {1}",
			"{0}. {1}",
			"{0}. {1}",
			string.Empty,
			string.Empty
		});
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
		table.Add("lowest_salary", new string[] {
			"工资不能低于￥{0}",
			"The salary can't be less than ￥{0}",
			"工資不能低於￥{0}",
			string.Empty,
			string.Empty
		});
		table.Add("decrease_salary_text", new string[] {
			"确定要把{0}的工资降到￥{1}吗？",
			"Cut {0}'s salary to ￥{1}?",
			"確定要把{0}的工資降到￥{1}嗎？",
			string.Empty,
			string.Empty
		});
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
		table.Add("refresh_cost", new string[] {
			"刷新简历：￥{0}",
			"New resumes: ￥{0}",
			"刷新簡歷：￥{0}",
			string.Empty,
			string.Empty
		});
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
			"不穿高跟鞋真的可以吗？",
			"Are you sure I should go without heels?",
			"不穿高跟鞋真的可以嗎？",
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
			"我把高跟鞋脱掉了。",
			"I've taken off my heels.",
			"我把高跟鞋脫掉了。",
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
			"身高+{0}cm，现在身高{1}cm",
			"Height +{0}cm, now {1}cm",
			"身高+{0}cm，現在身高{1}cm",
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
		table.Add("human_data_in_girl_list", new string[] {
			"{0}人",
			"{0}",
			"{0}人",
			string.Empty,
			string.Empty
		});
		table.Add("money_data_in_girl_list", new string[] {
			"￥{0}",
			"￥{0}",
			"￥{0}",
			string.Empty,
			string.Empty
		});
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
			"体重{0}kg",
			"Weight {0}kg",
			"體重{0}kg",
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
		table.Add("room_manager_leave_desc", new string[] {
			"直播间管理员{0}离开了\n",
			"Live room manager {0} has left\n",
			"直播間管理員{0}離開了\n",
			string.Empty,
			string.Empty
		});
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
		table.Add("snack_desc_in_wait_wnd", new string[] {
			"疲劳-{0}%（体力{1}%）\n满意度+{2}%（当前{3}%）\n腰围+{4}cm（当前{5}cm）\n体重+{6}kg（当前{7}kg）",
			"Tiredness -{0}% (energy {1}%)\nSatisfaction +{2}% (now {3}%)\nWaist +{4}cm (now {5}cm)\nWeight +{6}kg (now {7}kg)",
			"疲勞-{0}%（體力{1}%）\n滿意度+{2}%（當前{3}%）\n腰圍+{4}cm（當前{5}cm）\n體重+{6}kg（當前{7}kg）",
			string.Empty,
			string.Empty
		});
		table.Add("snack_desc_in_expection_wnd", new string[] {
			"疲劳-{0}%\n满意度+{1}%\n腰围+{2}cm\n体重+{3}kg",
			"Tiredness -{0}%\nSatisfaction +{1}%\nWaist +{2}cm\nWeight +{3}kg",
			"疲勞-{0}%\n滿意度+{1}%\n腰圍+{2}cm\n體重+{3}kg",
			string.Empty,
			string.Empty
		});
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
		table.Add("fitness_result", new string[] {
			"腰围-{0}cm（当前{1}cm）\n体重-{2}kg（当前{3}kg）",
			"Waist -{0}cm (now {1}cm)\nWeight -{2}kg (now {3}kg)",
			"腰圍-{0}cm（當前{1}cm）\n體重-{2}kg（當前{3}kg）",
			string.Empty,
			string.Empty
		});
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
		table.Add("gift_dev_price", new string[] {
			"研发：￥{0}",
			"Develop: ￥{0}",
			"研發：￥{0}",
			string.Empty,
			string.Empty
		});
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
			"好名字",
			"Nice name",
			"好名字",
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
		table.Add("i_need_more_salary", new string[] {
			"老板，{0}想挖我过去，我希望能涨点工资。",
			"Boss, {0} wants to hire me away. I'd like a raise.",
			"老闆，{0}想挖我過去，我希望能漲點工資。",
			string.Empty,
			string.Empty
		});
		table.Add("girl_want_suitable_salary_desc", new string[] {
			"你上个月付给她￥{0}。",
			"You paid her ￥{0} last month.",
			"你上個月付給她￥{0}。",
			string.Empty,
			string.Empty
		});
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
		table.Add("boss_jail_desc", new string[] {
			"老板被拘留了{0}天……",
			"The boss has been detained for {0} days...",
			"老闆被拘留了{0}天……",
			string.Empty,
			string.Empty
		});
		table.Add("boss_jail_effect", new string[] {
			"公司将停摆{0}天，罚款￥{1}",
			"The company stops for {0} days, with a fine of ￥{1}",
			"公司將停擺{0}天，罰款￥{1}",
			string.Empty,
			string.Empty
		});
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
		table.Add("live_room_mgr_call_himself", new string[] {
			"“大家好，我是{0}。”",
			"\"Hi all, I'm {0}.\"",
			"“大家好，我是{0}。”",
			string.Empty,
			string.Empty
		});
		table.Add("collect_gifts_intro", new string[] {
			"老板，{0}收到了这些礼物。",
			"Boss, {0} has got these gifts.",
			"老闆，{0}收到了這些禮物。",
			string.Empty,
			string.Empty
		});
		table.Add("collect_gifts_intro_in_live_with", new string[] {
			"老板，{0}在连麦中收到了这些礼物。",
			"Boss, {0} got these gifts in the joint live.",
			"老闆，{0}在連麥中收到了這些禮物。",
			string.Empty,
			string.Empty
		});
		table.Add("gift_gain_value", new string[] {
			"价值￥{0}",
			"Worth ￥{0}",
			"價值￥{0}",
			string.Empty,
			string.Empty
		});
		table.Add("punish-text", new string[] {
			"主播违规直播被平台处罚，需要缴纳罚款￥{0}。",
			"The platform has punished the streamer for breaking its rules. The fine is ￥{0}.",
			"主播違規直播被平臺處罰，需要繳納罰款￥{0}。",
			string.Empty,
			string.Empty
		});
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
		table.Add("return_gift", new string[] {
			"回礼￥{0}",
			"Send back ￥{0}",
			"回禮￥{0}",
			string.Empty,
			string.Empty
		});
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
		table.Add("live_room_mgr_name", new string[] {
			"{0}",
			"{0}",
			"{0}",
			string.Empty,
			string.Empty
		});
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
		table.Add("rename_success_words", new string[] {
			"从现在起，我就叫{0}了！",
			"From now on my name is {0}!",
			"從現在起，我就叫{0}了！",
			string.Empty,
			string.Empty
		});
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
		table.Add("snack_desc", new string[] {
			"疲劳-{0}%，满意度+{1}%，腰围+{2}cm，体重+{3}kg",
			"Tiredness -{0}%, satisfaction +{1}%, waist +{2}cm, weight +{3}kg",
			"疲勞-{0}%，滿意度+{1}%，腰圍+{2}cm，體重+{3}kg",
			string.Empty,
			string.Empty
		});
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
		table.Add("exposure_effect_desc", new string[] {
			"曝光度{0}",
			"Exposure {0}",
			"曝光度{0}",
			string.Empty,
			string.Empty
		});
		table.Add("cash_amount_effect_desc", new string[] {
			"现金{0}",
			"Cash {0}",
			"現金{0}",
			string.Empty,
			string.Empty
		});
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
	}
}
