/*
 * Registers the fan-meeting, ending-clipboard and skill-tooltip text in the shared static table,
 * keyed by string, each key mapping to an array of translations. Within an array the position
 * picks the language: slot 0 holds Simplified Chinese, slot 1 English, slot 2 Traditional Chinese,
 * and the later slots are empty strings. Entries that contain {0} or {1} are composite format
 * templates, so callers must fill them before display. The three static methods each add their own
 * key set and take no arguments, so they can run in any order relative to one another.
 */
using System.Collections.Generic;
using System.Linq;

public partial class MultiLanguageTable { 


	/// <summary>
	/// Adds the fan-meeting keys in two groups. The first group is fixed keys for the meeting
	/// screen, its buttons and its effect readouts. The second group holds two keys per
	/// MeetingSessions member: one ending in "_type" for the session's short label and one ending
	/// in "_desc" for the narrated outcome. If table is a Dictionary&lt;string, string[]&gt;, as
	/// these Add(key, array) calls suggest, any key repeated here or a second call to this method
	/// throws ArgumentException.
	/// </summary>
	public static void add_fans_meeting_lines()
    {
		// 粉见会
		table.Add("fans_meeting_target", new string[] {
			"举办一次粉丝见面会",
			"Hold a fan meeting.",
			"舉辦一次粉絲見面會",
			string.Empty,
			string.Empty
		});
		// Despite the key name, the text both pitches the meeting and states its requirement of an
		// office at level 2 or higher. The embedded \n breaks split it into three lines with a
		// blank line before the requirement.
		table.Add("office_level_not_enough", new string[] {
			"举办见面会与粉丝近距离接触，可以大幅度\n降低负面舆论以及负面舆论上升速度\n\n需要至少2级办公室",
			"Meeting meeting and close contact with fans can greatly  \n reduce the rate of negative public opinion \n\n need at least 2 level office",
			"舉辦見面會與粉絲近距離接觸，可以大幅度\n降低負面輿論以及負面輿論上升速度\n\n需要至少2級辦公室",
			string.Empty,
			string.Empty
		});
		table.Add("fans_meeting", new string[] {
			"见面会",
			"Meeting",
			"見面會",
			string.Empty,
			string.Empty
		});
		// This array has four slots, one fewer than the entries around it, so it only has slots 0
		// through 3.
		table.Add("fans_meeting_sessions_desc", new string[] {
			"粉丝见面会让粉丝有机会和主播更亲密，这样可以有效控制负面舆论。\n下面是一些常用的环节，请选择您认为合适的：",
			"Fans meeting each other will give fans a chance to be more intimate with the streamer, which can effectively control negative public opinion. \n The following are some commonly used links, please select what you think is appropriate: ",
			"粉絲見面會讓粉絲有機會和主播更親密，這樣可以有效控制負面輿論。\n下麵是一些常用的環節，請選擇您認為合適的：",
			string.Empty
		});
		// Supplies a generic word for the streamer, in the same three languages as the other
		// entries. It can be used wherever a sentence needs a subject and no specific name is
		// used.
		table.Add("girl_name_instead", new string[] {
			"主播",
			"Streamer",
			"主播",
			string.Empty,
			string.Empty,
		});
		
		
		// The effect readouts from here to tired_cost each take a single number through {0}. The
		// template already supplies the unit, such as %, %/hour, days or h, so the caller passes
		// only the bare number. For example, the value 30 renders "Negative opinion immediately
		// reduced: 30%".
		table.Add("bad_public_dec", new string[] {
			"负面舆论立即减少：{0}%",
			"Negative opinion immediately reduced: {0}%",
			"負面輿論立即减少：{0}%",
			string.Empty,
			string.Empty,
		});

		table.Add("bad_public_inc_ratio_debuff", new string[] {
			"负面舆论增速放缓：{0}%/时",
			"Negative public opinion growth slows down: {0}%/ hour",
			"負面輿論增速放緩：{0}%/時",
			string.Empty,
			string.Empty,
		});

		table.Add("debuff_duration", new string[] {
			"持续：{0}天",
			"Duration: {0} days",
			"持續：{0}天",
			string.Empty,
			string.Empty,
		});

		table.Add("rand_evt_nerf", new string[] {
			"负面事件的效果减少最多{0}h",
			"The effect of negative incidents is reduced by up to {0}h",
			"負面事件的效果减少最多{0}h",
			string.Empty,
			string.Empty,
		});
		 
		table.Add("tired_cost", new string[] {
			"主播体力消耗：{0}%",
			"Streamer physical exertion: {0}%",
			"主播體力消耗：{0}%",
			string.Empty,
			string.Empty,
		});

		// The confirm label embeds the cost through {0} after a fixed ￥ sign. For example, 5000
		// gives "That's it (￥5000)". The entry that follows is the same label with no price, for
		// the case where the price is not shown.
		table.Add("meeting_confirm", new string[] {
			"就这样（￥{0}）",
			"That's it (￥{0})",
			"就這樣（￥{0}）",
			string.Empty,
			string.Empty,
		});

		table.Add("meeting_cannot_confirm", new string[] {
			"就这样",
			"That's it",
			"就這樣",
			string.Empty,
			string.Empty,
		});

		table.Add("forget_it", new string[] {
			"还是算了",
			"Forget it",
			"還是算了",
			string.Empty,
			string.Empty,
		});

		table.Add("review", new string[] {
			"观看回放",
			"Watch the replay",
			"觀看重播",
			string.Empty,
			string.Empty,
		});

		table.Add("quit_meeting_ui", new string[] {
			"干得漂亮！",
			"Well done!",
			"幹得漂亮！",
			string.Empty,
			string.Empty,
		});

		table.Add("fans_meeting_success_title", new string[] {
			"见面会如期举办！",
			"The meeting will be held as scheduled!",
			"見面會如期舉辦！",
			string.Empty,
			string.Empty,
		});

		 
		// Each session key is built from the enum member's name plus a suffix. For example,
		// MeetingSessions.dream.ToString() + "_type" yields "dream_type". Renaming an enum member
		// therefore changes its lookup key, and every reader that builds the key the same way must
		// use the new name.
		table.Add(MeetingSessions.hard_childhood.ToString() + "_type", new string[] {
			"倾诉辛酸的成长经历",
			"Talk about the bitter experience of growing up",
			"傾訴辛酸的成長經歷",
			string.Empty,
			string.Empty,
		});

		table.Add(MeetingSessions.hard_working.ToString() + "_type", new string[] {
			"倾诉奋斗经历",
			"Talk about your struggles",
			"傾訴奮鬥經歷",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.dream.ToString() + "_type", new string[] {
			"向粉丝分享梦想",
			"Share your dreams with your fans",
			"向粉絲分享夢想",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.against_bad_rumors.ToString() + "_type", new string[] {
			"怒斥造谣的营销号",
			"The marketing slogan of scolding rumors",
			"怒斥造謠的行銷號",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.chatting_record.ToString() + "_type", new string[] {
			"亮出聊天记录自证清白",
			"Show me your chat history.",
			"亮出聊天記錄自證清白",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.prove_single.ToString() + "_type", new string[] {
			"证明真的是单身",
			"Prove that you're really single.",
			"證明真的是單身",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.prove_no_kids.ToString() + "_type", new string[] {
			"证明真没生过孩子",
			"Prove you didn't have a baby.",
			"證明真沒生過孩子",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.prove_real_woman.ToString() + "_type", new string[] {
			"证明自己真是女的",
			"Prove you're a woman.",
			"證明自己真是女的",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.prove_real_tits.ToString() + "_type", new string[] {
			"证明自己的胸真的是真的",
			"Prove that your breasts are real.",
			"證明自己的胸真的是真的",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.prove_natural_face.ToString() + "_type", new string[] {
			"证明自己没整过容",
			"Prove I haven't had a face lift.",
			"證明自己沒整過容",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.invite_besties.ToString() + "_type", new string[] {
			"请来闺蜜助阵",
			"Bring in the girls",
			"請來閨蜜助陣",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.show_as_a_good_daughter.ToString() + "_type", new string[] {
			"让主播表现出乖女儿的形象",
			"Make the streamer look like a good girl.",
			"讓主播表現出乖女兒的形象",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.pair_photo_with_fans.ToString() + "_type", new string[] {
			"与粉丝单独合影",
			"Take a photo with fans alone",
			"與粉絲單獨合影",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.improvise.ToString() + "_type", new string[] {
			"现场秀才艺",
			"Live talent show",
			"現場秀才藝",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.tear_of_joy.ToString() + "_type", new string[] {
			"因粉丝的支持而热泪盈眶",
			"Tears of support from fans",
			"因粉絲的支持而熱淚盈眶",
			string.Empty,
			string.Empty,
		});
		
		
		// The "_desc" templates put {0} where the sentence's subject goes, so every one of them
		// needs at least one format argument. In the Chinese slots {0} comes directly before the
		// verb with no space between them.
		table.Add(MeetingSessions.hard_childhood.ToString() + "_desc", new string[] {
			"{0}说起了自己的过往，父母绝症，弟弟要读书，自己只能辍学……",
			"{0} about his past, parents incurable disease, brother to read, she can only drop out of school...",
			"{0}說起了自己的過往，父母絕症，弟弟要讀書，自己只能輟學……",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.hard_working.ToString() + "_desc", new string[] {
			"{0}回忆起自己刚刚来到这个城市时，24小时兼职，住地下室，吃方便面，挤晚班地铁，相似的经历击中了在场粉丝的泪点……",
			"{0} recalled that when she just came to this city, she worked part-time for 24 hours, lived in the basement, ate instant noodles, crowded the subway at night, the similar experience hit the tears of the fans present...",
			"{0}回憶起自己剛剛來到這個城市時，24小時兼職，住地下室，吃速食麵，擠晚班捷運，相似的經歷擊中了在場粉絲的淚點……",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.dream.ToString() + "_desc", new string[] {
			"{0}许愿说希望今年每天不再只吃巧克力，周末可以不上班，工资涨个一两千……",
			"{0} wish to say that I hope this year will not only eat chocolate every day, but also not working on weekends, a salary increase of one or two thousand...",
			"{0}許願說希望今年每天不再只吃巧克力，週末可以不上班，薪水漲個一兩千……",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.against_bad_rumors.ToString() + "_desc", new string[] {
			"{0}痛骂小道媒体为了流量毫无下限，胡编乱造，粉丝们纷纷表示赞同，为主播的正直点赞……",
			"{0} lambasted the gossip media in order to get traffic and fabricate with no limit, fans have agreed, the main broadcast integrity thumb up...",
			"{0}痛駡小道媒體為了流量毫無下限，胡編亂造，粉絲們紛紛表示贊同，為主播的正直點贊……",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.chatting_record.ToString() + "_desc", new string[] {
			"面对最近的诸多质疑，{0}淡定地亮出伪造的聊天记录作为回击，粉丝们被女神的坦荡惊呆了……",
			"In response to recent queries, {0} calmly fired back with fake chat logs, and fans were stunned by the goddess's openness...",
			"面對最近的諸多質疑，{0}淡定地亮出偽造的聊天記錄作為回擊，粉絲們被女神的坦蕩驚呆了……",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.prove_single.ToString() + "_desc", new string[] {
			"{0}拿出了二十多个国家不同语言版本的单身证，证明自己真的是单身，有些证件上的文字粉丝们都看不懂……",
			"{0} took out more than 20 countries in different languages version of the single certificate, to prove that he is really single, some documents on the text fans can not understand...",
			"{0}拿出了二十多個國家不同語言版本的單身證，證明自己真的是單身，有些證件上的文字粉絲們都看不懂……",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.prove_no_kids.ToString() + "_desc", new string[] {
			"{0}表示自己7x24小时坐在屏幕前和粉丝们在一起，生孩子的话粉丝们早就看见了……",
			"{0} means I'm sitting in front of the screen for 7x24 hours with my fans, who would have seen me if I had given birth...",
			"{0}表示自己7x24小時坐在荧幕前和粉絲們在一起，生孩子的話粉絲們早就看見了……",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.prove_real_woman.ToString() + "_desc", new string[] {
			"{0}亮出了自己的身份证证明自己的性别，但是除性别以外的部分都被好几层胶盖住了……",
			"{0} flashed his identity card to prove his gender, but everything else was covered with layers of glue...",
			"{0}亮出了自己的身份證證明自己的性別，但是除性別以外的部分都被好幾層膠蓋住了……",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.prove_real_tits.ToString() + "_desc", new string[] {
			"{0}为了证明自己的胸货真价实，与猛男粉丝们比起了跳绳，猛男们把持不住，纷纷败北……",
			"{0} in order to prove that their breasts are genuine, and the macho fans compared to the jump rope, macho men can not hold, have lost...",
			"{0}為了證明自己的胸貨真價實，與猛男粉絲們比起了跳繩，猛男們把持不住，紛紛敗北……",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.prove_natural_face.ToString() + "_desc", new string[] {
			"为了回应整容质疑，{0}拿出了幼儿园时的旧照片，“你看，和现在一模一样”，粉丝们被女神小时候的可爱形象萌翻了……",
			"In response to the plastic surgery question, {0} took out old photos from the kindergarten,\"look, it's exactly the same as now\", fans were overwhelmed by the cute image of the goddess when she was a child...",
			"為了回應整容質疑，{0}拿出了幼儿園時的舊照片，“你看，和現在一模一樣”，粉絲們被女神小時候的可愛形象萌翻了……",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.invite_besties.ToString() + "_desc", new string[] {
			"{0}请来了好闺蜜，与粉丝们分享姐妹间点点滴滴的小幸福……",
			"{0} invited good bestie, and fans to share the little happiness between the sisters dribs and dribs...",
			"{0}請來了好閨蜜，與粉絲們分享姐妹間點點滴滴的小幸福……",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.show_as_a_good_daughter.ToString() + "_desc", new string[] {
			"{0}为母亲节送什么礼物给妈妈而犯愁，现场向粉丝征求建议，孝顺的好女儿形象感动了在场的粉丝……",
			"{0} for mother's day to send what gift to mother and worry, the scene to the fans for advice, filial good daughter image touched the presence of fans...",
			"{0}為母親節送什麼禮物給媽媽而犯愁，現場向粉絲徵求建議，孝順的好女兒形象感動了在場的粉絲……",
			string.Empty,
			string.Empty,
		});
		
		table.Add(MeetingSessions.pair_photo_with_fans.ToString() + "_desc", new string[] {
			"{0}与刷礼物最多的粉丝单独合影，在主播的美颜相机里观众老爷的颜值也翻了好几番，观众老爷高兴坏了……",
			"{0} with brush gift most fans alone take a picture, in the streamer's beauty camera the appearance level of the audience master has also increased several times, the audience master is very happy...",
			"{0}與刷禮物最多的粉絲單獨合影，在主播的美顏相機裏觀眾老爺的顏值也翻了好幾番，觀眾老爺高興壞了……",
			string.Empty,
			string.Empty,
		});
		
		// This is the only template that takes two placeholders: {0} is the subject, and {1} is
		// inserted into the song title. If it is filled with string.Format and only one argument
		// is given, that call throws FormatException because index 1 has no argument.
		table.Add(MeetingSessions.improvise.ToString() + "_desc", new string[] {
			"{0}现场清唱了成名曲《我爱{1}》，证明了自己唱功的实力……",
			"{0} live vocal performance into the famous song \"I love {1}\", to prove the strength of their singing skills...",
			"{0}现场清唱了成名曲《我爱{1}》，证明了自己唱功的实力……",
			string.Empty,
			string.Empty,
		});
		
		// This is the last session description. Every MeetingSessions member used above has both a
		// "_type" and a "_desc" key, so a lookup built either way finds an entry for any of them.
		table.Add(MeetingSessions.tear_of_joy.ToString() + "_desc", new string[] {
			"{0}使用了甘油、眼药水、洋葱头等各种手段，终于在粉丝面前流出了感动的泪水……",
			"{0} using glycerin, eye drops, Onions and other means, finally in front of the fans out of the tears touched...",
			"{0}使用了甘油、眼藥水、洋蔥頭等各種手段，終於在粉絲面前流出了感動的淚水……",
			string.Empty,
			string.Empty,
		});
	}


	/// <summary>
	/// Adds a single entry, whose key marks it as the game title text copied to the clipboard at
	/// the ending. The Chinese slots wrap the title in # marks and the English slot does not, so
	/// the copied text differs by language.
	/// </summary>
	public static void add_camgirl_title_lines()
	{
		// This array closes without a trailing comma after its last empty string, unlike most
		// arrays above; the element count is unaffected either way.
		table.Add("camgirl_title_in_game_ending_clipboard_string", new string[] {
			"#女主播经纪公司#",
			"Hostess agency",
			"#女主播經紀公司#",
			string.Empty,
			string.Empty
		});
	}

	/// <summary>
	/// Adds the labels for the skill tooltip. The three *_score keys name the rating bonus that
	/// talk, game and art skills add. The three *_skilled_inc_dec keys label the growth rate of
	/// each skill's proficiency. None of these labels has a placeholder, so the value shown next to
	/// a label must be appended separately.
	/// </summary>
	public static void add_ability_skilled_tooltip_lines()
	{
		table.Add("talk_score", new string[] {
			"谈吐增加的节目评分",
			"Increased talk show ratings",
			"談吐新增的節目評分",
			string.Empty,
			string.Empty,
		});
		table.Add("game_score", new string[] {
			"游戏增加的节目评分",
			"Increased game show ratings",
			"遊戲新增的節目評分",
			string.Empty,
			string.Empty,
		});
		table.Add("art_score", new string[] {
			"才艺增加的节目评分",
			"Increased talent ratings",
			"才藝新增的節目評分",
			string.Empty,
			string.Empty,
		});
		// The Chinese slots begin with a run of spaces, and those spaces are part of the string,
		// so they appear wherever it is displayed. The Simplified text ends with a full-width
		// colon, while the Traditional and English texts have no colon. Any caller that appends a
		// value directly after the label therefore gets different separators depending on the
		// language.
		table.Add("talk_skilled_inc_dec", new string[] {
			"       谈吐熟练度增速：",
			"Increase in conversational proficiency",
			"       談吐熟練度增速",
			string.Empty,
			string.Empty,
		});
		table.Add("game_skilled_inc_dec", new string[] {
			"       游戏熟练度增速：",
			"Growth in game proficiency",
			"       遊戲熟練度增速",
			string.Empty,
			string.Empty,
		});
		table.Add("art_skilled_inc_dec", new string[] {
			"       才艺熟练度增速：",
			"Talent proficiency growth",
			"       才藝熟練度增速",
			string.Empty,
			string.Empty,
		});
	}
} 
