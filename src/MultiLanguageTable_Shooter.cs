/*
 * Loads a fixed set of localized remark texts into the shared static lookup table. Each key maps
 * to a five-slot array: simplified Chinese in slot 0, English in slot 1, traditional Chinese in
 * slot 2, and an empty string in slots 3 and 4 of every entry. The method adds 51 insulting
 * remarks (bad_msg_0 to bad_msg_50), two notices for filtered text, then 54 friendly remarks
 * (good_msg_0 to good_msg_53). The table must already hold a dictionary, and the method can run
 * only once per dictionary, since Dictionary.Add throws on an existing key. Some friendly entries
 * carry a {0} slot for string.Format.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
public partial class MultiLanguageTable
{
	/// <summary>
	/// Static, so every caller shares one dictionary. Nothing here assigns it, so it stays null
	/// unless it is set before add_shooter_lines runs, and the first table.Add would then throw
	/// NullReferenceException. Values are arrays indexed by language slot: table["bad_msg_2"][1]
	/// yields the English text of that entry.
	/// </summary>
	public static Dictionary<string, string[]> table;

	/// <summary>
	/// Uses Add rather than the indexer, so a key that already exists, for example on a second
	/// call, raises ArgumentException instead of replacing the text. Entries added before the
	/// failing key stay in the table. The order of additions has no effect on lookups, only on
	/// which key fails first.
	/// </summary>
	public static void add_shooter_lines()
	{
		// Every value is a new array of exactly five elements, so indexes 0 to 4 are valid for
		// every key added here. Slots 3 and 4 hold string.Empty throughout, so reading them gives
		// an empty string rather than null.
		table.Add("bad_msg_0", new string[5]
		{
			"这丫声音吓哭我了",
			"This voice scared me to cry ",
			"這丫聲音嚇哭我了",
			string.Empty,
			string.Empty
		});
		// The insulting keys run without gaps from bad_msg_0 to bad_msg_50. A key made from
		// "bad_msg_" plus any integer from 0 to 50 exists. With 51, the dictionary indexer throws
		// KeyNotFoundException and TryGetValue returns false.
		table.Add("bad_msg_1", new string[5]
		{
			"鳖装了，一看就是整过",
			"When the turtle is loaded, it looks like a whole turtle.",
			"别裝了，一看就是整過",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_2", new string[5]
		{
			"丑丑丑",
			"Ugly",
			"醜醜醜",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_3", new string[5]
		{
			"妹子，约不",
			"Girl,date？",
			"妹子，約不",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_4", new string[5]
		{
			"200一晚怎么样",
			"How about 200 a night?",
			"200一晚怎麽樣",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_5", new string[5]
		{
			"这也敢直播",
			"This also dare to live",
			"這也敢直播",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_6", new string[5]
		{
			"来封你爷爷我啊",
			"Come and ban me, your grandfather",
			"來封你爺爺我啊",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_7", new string[5]
		{
			"看的我都硬了",
			"Look at me hard",
			"看的我都硬了",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_8", new string[5]
		{
			"讲个笑话，这主播有1米5",
			"Tell a joke, this streamer is 1.5 meter tall",
			"講個笑話，這主播有1米5",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_9", new string[5]
		{
			"孤儿主播",
			"Orphan streamer",
			"孤兒主播",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_10", new string[5]
		{
			"给爷来个洗澡直播",
			"Give ye a bath live",
			"給爺來個洗澡直播",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_11", new string[5]
		{
			"大妈，吃晚饭了吗",
			"Ma 'am, have you had dinner?",
			"大媽，吃晚飯了嗎",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_12", new string[5]
		{
			"小龊逼",
			"Little dirty pussy",
			"小齪逼",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_13", new string[5]
		{
			"凉凉送给你",
			"Cool cool for you",
			"涼涼送給妳",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_14", new string[5]
		{
			"神烦这个比主播",
			"God hates this streamer.",
			"神煩這個比主播",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_15", new string[5]
		{
			"胖够了吗？",
			"Fat enough?",
			"胖夠了嗎？",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_16", new string[5]
		{
			"别扣鼻屎，谢谢",
			"No boogers, thank you.",
			"別扣鼻屎，謝謝",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_17", new string[5]
		{
			"真NM恶心的声音",
			"Damn!disgusting sound.",
			"真NM惡心的聲音",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_18", new string[5]
		{
			"真是做的一比",
			"It's really a big trouble",
			"真是做的一比",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_19", new string[5]
		{
			"滚，贼难听",
			"Get out of here,so unpleasant",
			"滾，賊難聽",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_20", new string[5]
		{
			"我也算是服气了，这也算美？",
			"I'm convinced. Is that beautiful?",
			"我也算是服氣了，這也算美？",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_21", new string[5]
		{
			"真有钱，这主播竟然有个飞机场",
			"How rich! This streamer has an airport.",
			"真有錢，這主播竟然有個飛機場",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_22", new string[5]
		{
			"你就是个胎神",
			"You are a womb god.",
			"你就是個胎神",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_23", new string[5]
		{
			"一瓶卸妆水，照亮你的美",
			"A bottle of makeup remover to brighten your beauty",
			"一瓶卸妝水，照亮妳的美",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_24", new string[5]
		{
			"卖纸巾啦，3元一包，10元三包",
			"Sell paper towels, 3 yuan a pack, 10 yuan three packs.",
			"賣紙巾啦，3元一包，10元三包",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_25", new string[5]
		{
			"谢谢你治好了我多年的阳痿",
			"Thank you for curing my impotence.",
			"謝謝你治好了我多年的陽痿",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_26", new string[5]
		{
			"求表演鞭炮炸屌",
			"Perform blast with firecrackers",
			"求表演鞭炮炸屌",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_27", new string[5]
		{
			"真是废物一样",
			"What a piece of crap!",
			"真是廢物一樣",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_28", new string[5]
		{
			"爷来给你上个香",
			"Let me give you some incense.",
			"爺來給你上個香",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_29", new string[5]
		{
			"发型真丑真想打",
			"Hair is so ugly, I want to fight it.",
			"發型真醜真想打",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_30", new string[5]
		{
			"给草10分，不给0分",
			"Ten for fuck, zero for none",
			"給草10分，不給0分",
			string.Empty,
			string.Empty
		});
		// The XXX is literal text, not a format item. None of the insulting entries contain
		// braces, so passing them through string.Format returns them unchanged whatever arguments
		// are supplied.
		table.Add("bad_msg_31", new string[5]
		{
			"主播肯定被XXX干过",
			"The streamer must have been fucked by XXX.",
			"主播肯定被XXX幹過",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_32", new string[5]
		{
			"尽搞些花里胡哨的没用玩意儿",
			"All this frippery",
			"盡搞些花裏胡哨的沒用玩意兒",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_33", new string[5]
		{
			"把脸盖住，效果一样",
			"Cover your face, the same effect",
			"把臉蓋住，效果一樣",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_34", new string[5]
		{
			"哎，抬走吧，下一位可好",
			"Oh, take it away. How's the next one?",
			"哎，擡走吧，下一位可好",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_35", new string[5]
		{
			"我宁愿喜欢贾玲",
			"I would rather like Susan Boyle",
			"我寧願喜歡賈玲",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_36", new string[5]
		{
			"真的和肥婆差不多",
			"It's really like a fat woman.",
			"真的和肥婆差不多",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_37", new string[5]
		{
			"好无聊的舞蹈，好无聊的妹子",
			"What a boring dance, what a boring girl",
			"好無聊的舞蹈，好無聊的妹子",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_38", new string[5]
		{
			"GUN远点可好",
			"Go out plz",
			"GUN遠點可好",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_39", new string[5]
		{
			"有胸吗？你还捂？",
			"Do you have breasts? You're still holding it?",
			"有胸嗎？你還捂？",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_40", new string[5]
		{
			"只有我一个人觉得很假吗",
			"Am I the only one who thinks it's fake?",
			"只有我一個人覺得很假嗎",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_41", new string[5]
		{
			"劫后余生的感觉，求放过",
			"The feeling of surviving, please forgive me",
			"劫後余生的感覺，求放過",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_42", new string[5]
		{
			"这主播只适合唱大悲咒",
			"This streamer is only fit to sing the great mercy mantra",
			"這主播只適合唱大悲咒",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_43", new string[5]
		{
			"你在床上肯定叫的很好听",
			"You must sound good in bed.",
			"你在床上肯定叫的很好聽",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_44", new string[5]
		{
			"快点给爷来一段波动拳",
			"Come on, give ye a wave punch.",
			"快點給爺來一段波動拳",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_45", new string[5]
		{
			"太不敬业了",
			"Too disengaged.",
			"太不敬業了",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_46", new string[5]
		{
			"老阿姨，不可以",
			"No, auntie",
			"老阿姨，不可以",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_47", new string[5]
		{
			"卸妆秒变鬼",
			"Take off your makeup and turn into a ghost",
			"卸妝秒變鬼",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_48", new string[5]
		{
			"要这主播的私密视频找我，你懂的",
			"This streamer's private video. If you want, call me",
			"要這主播的私密視頻找我",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_49", new string[5]
		{
			"妹子想喝营养快线吗",
			"Do you want some cum",
			"妹子想喝營養快線嗎",
			string.Empty,
			string.Empty
		});
		table.Add("bad_msg_50", new string[5]
		{
			"对A",
			"Small tits",
			"对A",
			string.Empty,
			string.Empty
		});
		// Replacement text for a remark that is not to be displayed. Its English slot is the same
		// string as the English slot of harmony_needed, while the Chinese slots of the two keys
		// differ.
		table.Add("bad_msg_harmonized", new string[5]
		{
			"（太脏，不予显示）",
			"(too dirty to show)",
			"（太髒，不予顯示）",
			string.Empty,
			string.Empty
		});
		// This key and bad_msg_harmonized fall outside both numbered series, so no key formed from
		// a prefix and an integer reaches them; they must be looked up by their exact names.
		table.Add("harmony_needed", new string[5]
		{
			"包含敏感词",
			"(too dirty to show)",
			"包含敏感词",
			string.Empty,
			string.Empty
		});
		// The friendly keys are contiguous from good_msg_0 to good_msg_53. The last valid index
		// here is 53, while for the insulting group it is 50, so an index bound that fits one
		// group does not fit the other.
		table.Add("good_msg_0", new string[5]
		{
			"长得漂亮说什么都是对的",
			"It's all right to be beautiful.",
			"長得漂亮說什麼都是對的",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_1", new string[5]
		{
			"挺好看的",
			"It looks good.",
			"挺好看的",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_2", new string[5]
		{
			"头发真漂亮",
			"What beautiful hair!",
			"頭髮真漂亮",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_3", new string[5]
		{
			"美美哒",
			"Beautiful",
			"美美噠",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_4", new string[5]
		{
			"好美的阳光小公主",
			"Pretty little sunshine princess",
			"好美的陽光小公主",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_5", new string[5]
		{
			"小姐姐你真好看",
			"Yound lady, you are so beautiful",
			"小姐姐你真好看",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_6", new string[5]
		{
			"超凡脱俗，真的仙女本人了",
			"Otherworldly, really the fairy herself",
			"超凡脫俗，真的仙女本人了",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_7", new string[5]
		{
			"这么好看怎么办",
			"What if it looks so good?",
			"這麼好看怎麼辦",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_8", new string[5]
		{
			"主播你真好看",
			"Streamer, you look great.",
			"主播你真好看",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_9", new string[5]
		{
			"真可爱",
			"So cute!",
			"真可愛",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_10", new string[5]
		{
			"好美",
			"Beautiful!",
			"好美",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_11", new string[5]
		{
			"这身材这么好",
			"This body is so good",
			"這身材這麼好",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_12", new string[5]
		{
			"看你都瘦成啥样了",
			"Look how thin you've become",
			"看你都瘦成啥樣了",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_13", new string[5]
		{
			"这小腰围很是羡慕",
			"This small waist is very envy.",
			"這小腰圍很是羨慕",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_14", new string[5]
		{
			"哇，厉害了",
			"Wow, that's awesome. ",
			"哇，厲害了",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_15", new string[5]
		{
			"一开口我就知道是你了，我是不是真爱粉呢",
			"I'll know it's you the minute you open mouth. Am I a true fan?",
			"一開口我就知道是你了，我是不是真愛粉呢",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_16", new string[5]
		{
			"早早就起来了，一边看直播一边加班",
			"I got up early and worked overtime while watching the live broadcast.",
			"早早就起來了，一邊看直播一邊加班",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_17", new string[5]
		{
			"声音里满满的都是惊喜",
			"The voice is full of surprises.",
			"聲音裡滿滿的都是驚喜",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_18", new string[5]
		{
			"我喜欢，很好听",
			"I like it. It's nice.",
			"我喜歡，很好聽",
			string.Empty,
			string.Empty
		});
		// The emoticon's parentheses and punctuation are ordinary characters to string.Format.
		// Only braces are special, and the table has none apart from the {0} items.
		table.Add("good_msg_19", new string[5]
		{
			"期待你越来越多的音乐作品，冲鸭(ง •_•)ง",
			"Looking forward to you more and more music works, go! ( ? ? _ ?)?",
			"期待你越來越多的音樂作品，衝鴨(ง •_•)ง",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_20", new string[5]
		{
			"每天看一眼。觉得今天的日子真甜",
			"Take a look every day. Think today's day is so sweet.",
			"每天看一眼。覺得今天的日子真甜",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_21", new string[5]
		{
			"你的笑容比糖还甜",
			"Your smile is sweeter than sugar.",
			"你的笑容比糖還甜",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_22", new string[5]
		{
			"喜欢甜甜的你",
			"Like sweet you",
			"喜歡甜甜的你",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_23", new string[5]
		{
			"喜欢爱笑的你",
			"Like you who love to laugh",
			"喜歡愛笑的你",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_24", new string[5]
		{
			"要一直一直开开心心的哦",
			"Be happy all the time.",
			"要一直一直開開心心的哦",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_25", new string[5]
		{
			"爱你爱你爱你啾啾啾啾",
			"Love you love you love you tweet tweet tweet",
			"愛你愛你愛你啾啾啾啾",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_26", new string[5]
		{
			"永远散发着阳光的味道",
			"Always smells of the sun",
			"永遠散發著陽光的味道",
			string.Empty,
			string.Empty
		});
		// First entry with a format item. string.Format(text, "Host") turns the English slot into
		// "Cheep cheep cheep please Host always appear! Don't run,". A slot that contains {0}
		// needs at least one argument, because string.Format with an empty argument list throws
		// FormatException.
		table.Add("good_msg_27", new string[5]
		{
			"吱吱吱吱吱～请{0}酱一直出现吧！不要跑",
			"Cheep cheep cheep please {0} always appear! Don't run,",
			"吱吱吱吱吱～請{0}醬一直出現吧！不要跑",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_28", new string[5]
		{
			"一早就能看到{0}的明媚笑容，注定这是一个元气满满的周末",
			"{0} early in the morning to see the bright smile, destined to be a full of vigour on the weekend ",
			"一早就能看到{0}的明媚笑容，注定這是一個元氣滿滿的周末",
			string.Empty,
			string.Empty
		});
		// The {0} sits at a different position in each language's sentence. The argument therefore
		// has to be inserted through the format item, not appended to the text.
		table.Add("good_msg_29", new string[5]
		{
			"每天起床第一件事，先给{0}打call",
			"First thing in the morning, call {0}",
			"每天起床第一件事，先給{0}打call",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_30", new string[5]
		{
			"来啦来啦~早起的{0}元气满满一起加油吧",
			"Come on, come on, come on!",
			"來啦來啦~早起的{0}元氣滿滿一起加油吧",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_31", new string[5]
		{
			"听着你的歌上班",
			"Listen to your song at work",
			"聽著妳的歌上班",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_32", new string[5]
		{
			"加油，我用机械键盘为你打CALL~",
			"Come on, I'll use the mechanical keyboard to cheer you up.",
			"加油，我用機械鍵盤為你打CALL~",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_33", new string[5]
		{
			"加油鸭～～～",
			"Fighting! ～～～",
			"加油鴨～～～",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_34", new string[5]
		{
			"哇(σﾟ∀ﾟ)σ哇 大长腿，裤子都短了",
			"Wow (σ???)σ wow big long legs, pants are short",
			"哇(σﾟ∀ﾟ)σ哇 大長腿，褲子都短了",
			string.Empty,
			string.Empty
		});
		// {0} appears at most once per slot in every formatted entry, so one argument is enough;
		// string.Format ignores any extra arguments.
		table.Add("good_msg_35", new string[5]
		{
			"最近真的锦鲤附身，想听哪个{0}就翻唱哪个，超仙儿的",
			"Recently really koi possession, want to listen to which {0} will cover which, super fairy",
			"最近真的錦鯉附身，想听哪個{0}就翻唱哪個，超仙兒的",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_36", new string[5]
		{
			"最饱满的热情来为你呐喊，加油",
			"The most full of enthusiasm for you to shout, refueling",
			"最飽滿的熱情來為你吶喊，加油",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_37", new string[5]
		{
			"和你一起努力！一起进步！",
			"Work with you! Progress together!",
			"和你一起努力！一起進步！",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_38", new string[5]
		{
			"会一直追随着你哦~",
			"Will always be with you oh",
			"會一直追隨著你哦~",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_39", new string[5]
		{
			"对这个善良得女孩好一些……",
			"Better for this kind girl",
			"對這個善良得女孩好一些……",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_40", new string[5]
		{
			"收到祝福，{0}也要照顾好自己",
			"Receive blessings, {0} also take care of yourself",
			"收到祝福，{0}也要照顧好自己",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_41", new string[5]
		{
			"开心九分，如果有你就是十分",
			"Nine for happiness, ten for you",
			"開心九分，如果有你就是十分",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_42", new string[5]
		{
			"有多少把{0}设为特别关注的打个1",
			"How many sets {0} to a '1' for special attention",
			"有多少把{0}設為特別關注的打個1",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_43", new string[5]
		{
			"我是你的游戏粉",
			"I am your game fan",
			"我是你的遊戲粉",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_44", new string[5]
		{
			"{0}昨天演出可太棒了",
			"{0} yesterday was a great performance",
			"{0}昨天演出可太棒了",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_45", new string[5]
		{
			"这是哪家的仙女啊，为什么出现在我手机里",
			"This is which fairy, why appear in my cellular phone",
			"這是哪家的仙女啊，為什麼出現在我手機裡",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_46", new string[5]
		{
			"你谁啊？嗯？这么漂亮的？还我{0}哥",
			"Who are you? Huh? So pretty? Give me back {0} elder brother",
			"你誰啊？嗯？這麼漂亮的？還我{0}哥",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_47", new string[5]
		{
			"我{0}敲美！",
			"I {0} fkin' beautiful!",
			"我{0}敲美！",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_48", new string[5]
		{
			"你好美，我想做你一辈子的舔狗",
			string.Empty,
			"你好美，我想做你一輩子的舔狗",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_49", new string[5]
		{
			"如果不是真得喜欢，谁又想做舔狗呢",
			"Who wants to be flatterer if they don't really like it?",
			"如果不是真得喜歡，誰又想做舔狗呢",
			string.Empty,
			string.Empty
		});
		// This is the last entry with a format item. The keys whose Chinese slots carry {0} are
		// good_msg_27 to good_msg_30, 35, 40, 42, 44, 46, 47 and 50; the other friendly entries
		// are shown as stored.
		table.Add("good_msg_50", new string[5]
		{
			"{0}哥，么么哒，抱抱，早点休息！",
			"{0} brother, mua, hug, go to bed early!",
			"{0}哥，麼麼噠，抱抱，早點休息！",
			string.Empty,
			string.Empty
		});
		table.Add("good_msg_51", new string[5]
		{
			"好听～无限循环上了",
			"Listen ~ infinite loop on",
			"好聽～無限循環上了",
			string.Empty,
			string.Empty
		});
		// A digits-only entry with identical text in all three language slots, so the chosen
		// language does not change what is shown. It has no braces, so formatting leaves it
		// unchanged.
		table.Add("good_msg_52", new string[5]
		{
			"666666666666666",
			"666666666666666",
			"666666666666666",
			string.Empty,
			string.Empty
		});
		// This is the last addition. When the method returns, the table holds these 107 keys in
		// addition to any it held before the call.
		table.Add("good_msg_53", new string[5]
		{
			"111111",
			"111111",
			"111111",
			string.Empty,
			string.Empty
		});
	}
}
