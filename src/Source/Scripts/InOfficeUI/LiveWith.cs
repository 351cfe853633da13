/*
 * Drives a timed joint live stream between two girls. Open either lists hired colleagues to pick a
 * partner or, if a partner is already linked, shows the running stream. BeginLiveWith links both
 * girls to each other, starts their streams, schedules EndLive after a time based on their fan
 * counts, and starts repeating random chatter. While the stream runs, UpdateScore resizes the two
 * halves of a tug-of-war bar and FrameFunc shows the remaining time. EndLive offers collecting or
 * closing, and CollectAll opens the gift window, which pays out and unlinks the pair.
 */
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;
using System.Collections.Generic;

public class LiveWith : Window {
	public	GameObject				girl_prefab;
	public	VerticalLayoutGroup		girls_layout;

	/// <summary>
	/// Must be set before Open; its another_girl_live_with link decides whether Open shows partner
	/// selection or the running stream.
	/// </summary>
	public	Girl 					host_girl_ref;//发起的人是谁
	public	SkeletonGraphic			host_girl_portrait;
	public	SkeletonGraphic			another_girl_portrait;
	public	MultiLanguageUIText		host_girl_talk;
	public	MultiLanguageUIText		another_girl_talk;
	public	GameObject				progress_bg;
	public	Image					progress;
	public GameObject Choose_another_Scroll_View;
	

	public	GameObject				choose_another_title;
	public	MultiLanguageUIText		team_name_1;
	public	MultiLanguageUIText		team_name_2;
	public	MultiLanguageUIText		team_score_1;
	public	MultiLanguageUIText		team_score_2;

	public	Button					collect_gifts_btn;//资金流
	public	MultiLanguageUIText		collect_gifts_text;//资金流文字

	public	MultiLanguageUIText		time_counter;//时间

	public	GiftsList				host_gifts_list;
	public	GiftsList				another_gifts_list;

	public	RawImage				progress_L;
	public	RawImage				progress_R;

	public	Button					close_btn;

	//资金流实例ref
	public	GameObject				cash_incoming_prefab;
	public	MultiLanguageUIText		host_girl_fans_count_label_text;
	public	MultiLanguageUIText		host_girl_fans_count;
	public	MultiLanguageUIText		host_girl_talk_level;
	public	MultiLanguageUIText		another_girl_fans_count;
	public	MultiLanguageUIText		another_girl_talk_level;

	/// <summary>
	/// Size of the left bar captured at Awake; UpdateScore scales both halves from it, so a
	/// full-width half is twice this width.
	/// </summary>
	private	Vector2					progress_size_cache;

	private	List<GameObject> girl_list = new List<GameObject>();

	/// <summary>
	/// Timer behind EndLive, counted down by FrameFunc; null whenever no stream is running.
	/// </summary>
	private SleepFor end_live_counter;

	// Use this for initialization
	public override void Awake () {
		base.Awake ();
		progress_size_cache = progress_L.GetComponent<RectTransform> ().sizeDelta;
	}
	
	public override void Open () {
		base.Open ();

		Globals.office_scene.PauseTime (true);

		// Esc and the close button stay off until the stream ends with nothing to collect, or
		// until gifts are collected.
		allow_esc_close = false;
		close_btn.gameObject.SetActive (false);
		Globals.languageTable.SetText (team_name_1, "team-name",new string[]{host_girl_ref.girl_data.stage_name});
		host_girl_portrait.skeletonDataAsset = host_girl_ref.girl_data.portrait_skeleton;
		host_girl_portrait.Initialize( true );
		if (host_girl_ref.another_girl_live_with == null) {
			Globals.languageTable.SetText (team_score_1, "score" , new string[]{"0"});
			team_name_2.gameObject.SetActive(false);
			team_score_2.gameObject.SetActive(false);
			collect_gifts_btn.gameObject.SetActive(false);
			choose_another_title.SetActive(true);
			Choose_another_Scroll_View.SetActive(true);
			another_girl_portrait.gameObject.SetActive(false);

			host_girl_talk.transform.parent.gameObject.SetActive(false);
			another_girl_talk.transform.parent.gameObject.SetActive(false);

			host_girl_fans_count.transform.parent.gameObject.SetActive(false);
			another_girl_fans_count.transform.parent.gameObject.SetActive(false);
			host_girl_fans_count_label_text.gameObject.SetActive(true);
			host_girl_fans_count_label_text.transform.parent.gameObject.SetActive(true);
			Globals.languageTable.SetText (host_girl_fans_count_label_text , "girl_fans_count" , new string[]{host_girl_ref.girl_data.fans_data.fans_count.ToString("F0")});

			progress_bg.SetActive (false);
			ChooseAnotherGirlList ();
		} else {
			BeginLiveUI();
		}
	}

	/// <summary>
	/// Places the bar beside prev_rect along x, overlapping it by 2 units: with dir 1, prev at
	/// x=100 and width 50 gives 100 − 48 = 52.
	/// </summary>
	private void RestProgressBarPos(RectTransform progress_rect , RectTransform prev_rect , int dir){
		progress_rect.anchoredPosition = new Vector2(prev_rect.anchoredPosition.x - dir*(prev_rect.sizeDelta.x - 2) , 
		                                             progress_rect.anchoredPosition.y);
	}

	//列出本公司女孩，选择同伴
	public void ChooseAnotherGirlList(){
		// The template stays hidden; only its copies are shown.
		girl_prefab.SetActive (false);
		Globals.languageTable.SetText (assistant_text , "ChooseLiveWith-intro");
		// Old rows are destroyed so reopening the list doesn't duplicate them.
		for (int i = 0; i < girl_list.Count; i++) {
			GameObject.DestroyObject(girl_list[i]);
		}
		girl_list.Clear ();
		// Index i is used for both office_scene.girls and Globals.self.girl_datas, so the two
		// lists must keep the same order.
		for (int i = 0; i < Globals.office_scene.girls.Count; i++) {
			if(Globals.office_scene.girls[i].girl_data.hired &&
			   Globals.office_scene.girls[i] != host_girl_ref){
				GameObject trash = GameObject.Instantiate(girl_prefab);
				trash.SetActive(true);
				trash.transform.SetParent(girls_layout.transform);
				trash.transform.localScale = Vector3.one;
				trash.transform.localRotation = Quaternion.identity;
				MultiLanguageUIText name = Globals.getChildGameObject<MultiLanguageUIText>(trash , "name");
				name.text = Globals.self.girl_datas[i].stage_name;

				MultiLanguageUIText fans_count = Globals.getChildGameObject<MultiLanguageUIText>(trash , "girl_fans_count");
				fans_count.text = MultiLanguageTable.GetText("girl_fans_count" , new string[]{Globals.self.girl_datas[i].fans_data.fans_count.ToString("F0")});

				Image title = Globals.getChildGameObject<Image>(trash , "girl-portrait");
				title.sprite = Globals.self.girl_datas[i].portrait_static;
				Button choose_btn = Globals.getChildGameObject<Button>(trash , "choose-btn");
				// Cleared so the copy keeps only the listener added below.
				choose_btn.onClick.RemoveAllListeners();
				MultiLanguageUIText choose_btn_text = Globals.getChildGameObject<MultiLanguageUIText>(trash , "choose-btn-text");
				// Rest is checked before training; only a girl in neither state gets a working
				// button.
				if(Globals.office_scene.girls[i].girl_data.rest_days > 0){
					choose_btn.interactable = false;
					Globals.languageTable.SetText( choose_btn_text , "in-rest");
				}else if(Globals.office_scene.girls[i].girl_data.rest_time != null){
					choose_btn.interactable = false;
					Globals.languageTable.SetText( choose_btn_text , "in-training");
				}else{
					Globals.languageTable.SetText (choose_btn_text , "live-with");
					choose_btn.interactable = true;
					// Copied to a local so each delegate captures its own girl, not the loop
					// variable.
					Girl temp = Globals.office_scene.girls[i];
					choose_btn.onClick.AddListener (delegate {
						BeginLiveWith(temp);
					});
				}
				girl_list.Add(trash);
			}
		}
	}

	public void BeginLiveWith (Girl girl) {
		// Time runs during the stream after Open paused it.
		Globals.office_scene.PauseTime (false);
		// The link is two-way; EndLive, or the gift window's Collect, clears both sides.
		host_girl_ref.another_girl_live_with = girl;
		host_girl_ref.another_girl_live_with.another_girl_live_with = host_girl_ref;
		BeginLiveUI ();

		host_girl_ref.BeginLiveWith (host_girl_talk);
		host_girl_ref.another_girl_live_with.BeginLiveWith (another_girl_talk);
		Sequence s = host_girl_ref.SleepThenCallFunction (get_live_with_time(),delegate{
			EndLive();
		});
		// The first action of the returned sequence is taken as the SleepFor timer; if it is
		// anything else, the cast gives null and FrameFunc shows no countdown.
		end_live_counter = s.actions [0] as SleepFor;
		//过程中随机的对话
		SleepThenCallFunction (Random.Range(3,7) ,delegate {
			Talk (host_girl_ref);
		},true);
		SleepThenCallFunction (Random.Range(3,7) ,delegate {
			Talk (host_girl_ref.another_girl_live_with);
		},true);

		// The two bar images get actions with opposite signs; EndLive's ClearAllActions stops
		// them.
		AddAction (new RawImageUVRect (progress_L , -0.1f));
		AddAction (new RawImageUVRect (progress_R , 0.1f));
	}

	//粉丝数差距越大，时间越短
	private float get_live_with_time(){
		float host_fans_count = host_girl_ref.girl_data.fans_data.fans_count;
		float another_fans_count = host_girl_ref.another_girl_live_with.girl_data.fans_data.fans_count;

		// The gap is the difference over the larger fan count, floored at 1 to avoid dividing by
		// zero. E.g. 800 and 200 fans give a gap of 0.75 and a time of 15; 1000 and 100 give 6,
		// raised to the floor of 10; equal counts give 60.
		float gap_percent = ((float)System.Math.Abs (host_fans_count - another_fans_count)) / System.Math.Max (System.Math.Max (host_fans_count , another_fans_count) , 1);
		
		float time_period = 60f * (1 - gap_percent);
		
		if (time_period < 10f) {
			time_period = 10f;
		}
		return time_period;
	}

	public override void FrameFunc () {
		base.FrameFunc ();
		if (end_live_counter != null) {
			// Remaining time is duration minus elapsed, shown as a whole number.
			time_counter.text = (end_live_counter._duration - end_live_counter._time_elapse_cache).ToString("F0");
		}
	}

	/// <summary>
	/// Needs another_girl_live_with already set; it is reached from Open with a linked partner or
	/// from BeginLiveWith after linking.
	/// </summary>
	private void BeginLiveUI(){
		progress_bg.SetActive (true);
		host_girl_fans_count.transform.parent.gameObject.SetActive(true);
		another_girl_fans_count.transform.parent.gameObject.SetActive(true);
		Globals.languageTable.SetText (host_girl_fans_count , "girl_fans_count" , new string[]{host_girl_ref.girl_data.fans_data.fans_count.ToString("F0")});
		Globals.languageTable.SetText (host_girl_talk_level , "girl_talk_level" , new string[]{host_girl_ref.girl_data.live_programs.get_option_data_by_style(LiveProgramData.LiveProgram.talk).level.ToString()});
		Globals.languageTable.SetText (another_girl_fans_count , "girl_fans_count" , new string[]{host_girl_ref.another_girl_live_with.girl_data.fans_data.fans_count.ToString("F0")});
		Globals.languageTable.SetText (another_girl_talk_level , "girl_talk_level" , new string[]{host_girl_ref.another_girl_live_with.girl_data.live_programs.get_option_data_by_style(LiveProgramData.LiveProgram.talk).level.ToString()});

		team_name_2.gameObject.SetActive(true);
		Globals.languageTable.SetText (team_name_2, "team-name",new string[]{host_girl_ref.another_girl_live_with.girl_data.stage_name});
		team_score_2.gameObject.SetActive(true);
		Globals.languageTable.SetText (team_score_2, "score" , new string[]{"0"});
		choose_another_title.SetActive (false);
		Choose_another_Scroll_View.SetActive(false);
		host_girl_fans_count_label_text.gameObject.SetActive(false);
		host_girl_fans_count_label_text.transform.parent.gameObject.SetActive(false);

		another_girl_portrait.gameObject.SetActive(true);
		another_girl_portrait.skeletonDataAsset = host_girl_ref.another_girl_live_with.girl_data.portrait_skeleton;
		another_girl_portrait.Initialize( true );

		Globals.languageTable.SetText (assistant_text , "LiveWith-ing");
	}

	//过程中随机的对话，礼物领先与否决定台词
	public void Talk(Girl girl ){
		string[] host_girl_speak = new string[]{"ask-gifts-1" , "ask-gifts-2" , "ask-gifts-3"};
		string[] another_girl_speak = new string[]{"ask-gifts-4" , "ask-gifts-5"};

		girl.talk_in_live_with.transform.parent.gameObject.SetActive (true);
		// The bubble shows whichever line is chosen and hides after 2 or 3.
		SleepThenCallFunction (Random.Range (2, 4) , delegate {
			girl.talk_in_live_with.transform.parent.gameObject.SetActive (false);
		});
		// Compares this girl's live gift value with her partner's; a tie counts as not ahead, so
		// she uses the second set of lines.
		if(girl.girl_data.get_gifts_gain_total_value(girl.girl_data.gift_gain_list_in_live_with) > girl.another_girl_live_with.girl_data.get_gifts_gain_total_value(girl.another_girl_live_with.girl_data.gift_gain_list_in_live_with)){
			Globals.languageTable.SetText (girl.talk_in_live_with , host_girl_speak[Random.Range(0 , host_girl_speak.Length)]);
		}else{
			Globals.languageTable.SetText (girl.talk_in_live_with , another_girl_speak[Random.Range(0 , another_girl_speak.Length)]);
		}
		
		// Repeats every 5 to 9 with no stop condition of its own; EndLive and Close call
		// ClearAllActions on this window.
		SleepThenCallFunction (Random.Range(5,10) ,delegate {
			Talk (girl);
		},true);
	}

	public void UpdateScore(Girl girl ){
		float host_gift = host_girl_ref.girl_data.get_gifts_gain_total_value(host_girl_ref.girl_data.gift_gain_list_in_live_with);
		float another_gift = host_girl_ref.another_girl_live_with.girl_data.get_gifts_gain_total_value(host_girl_ref.another_girl_live_with.girl_data.gift_gain_list_in_live_with);

		Globals.languageTable.SetText (team_score_1,"score" , new string[]{host_gift.ToString("0")});
		Globals.languageTable.SetText (team_score_2,"score" , new string[]{another_gift.ToString("0")});

		// Each girl's share of the total. With no gifts both are 0/0 = NaN and fall back to half.
		// E.g. 30 and 10 give 0.75 and 0.25: the left bar becomes 1.5× the cached width and the
		// right 0.5×, and the UV widths of 1.5 and 0.5 keep the texture scale matched to each bar.
		float percnet = host_gift / (another_gift + host_gift);
		float another_percent = another_gift / (another_gift + host_gift);
		if (float.IsNaN (percnet)) {
			percnet = 0.5f;
		}
		if (float.IsNaN (another_percent)) {
			another_percent = 0.5f;
		}
		progress_L.GetComponent<RectTransform> ().sizeDelta = new Vector2(2*progress_size_cache.x*percnet,progress_size_cache.y);
		progress_R.GetComponent<RectTransform> ().sizeDelta = new Vector2(2*progress_size_cache.x*another_percent,progress_size_cache.y);
		Rect rect = progress_L.uvRect;
		rect.width = percnet / 0.5f;
		progress_L.uvRect = rect;
		rect = progress_R.uvRect;
		rect.width = another_percent / 0.5f;
		progress_R.uvRect = rect;
		
	}

	public void EndLive () {
		// Time is paused again while results show; Close resumes it.
		Globals.office_scene.PauseTime (true);
		end_live_counter = null;
		//计时器结束。
		Globals.languageTable.SetText (time_counter , "LiveWith-counter-end");
		// Stops the bar actions and the scheduled chatter loops on this window.
		ClearAllActions ();
		//通常的结束战斗以及收集资金
		float host_gift_count = host_girl_ref.girl_data.get_gifts_gain_total_value(host_girl_ref.girl_data.gift_gain_list_in_live_with);
		float another_gift_count = host_girl_ref.another_girl_live_with.girl_data.get_gifts_gain_total_value(host_girl_ref.another_girl_live_with.girl_data.gift_gain_list_in_live_with);

		collect_gifts_btn.gameObject.SetActive (true);
		// With gifts, the pair stays linked so the gift window can merge both lists; that window's
		// Collect does the unlinking.
		if (host_gift_count + another_gift_count > 0) {
			collect_gifts_btn.onClick.RemoveAllListeners ();
			collect_gifts_btn.onClick.AddListener (delegate {
				CollectAll();
			});
			Globals.languageTable.SetText (collect_gifts_text, "collect-live-gifts");
			// On a tie, the partner is named.
			if(host_gift_count > another_gift_count){
				Globals.languageTable.SetText (assistant_text,"LiveWith-end" , new string[]{host_girl_ref.girl_data.stage_name});
			}else{
				Globals.languageTable.SetText (assistant_text,"LiveWith-end" , new string[]{host_girl_ref.another_girl_live_with.girl_data.stage_name});
			}
		} else {
			close_btn.gameObject.SetActive (true);
			allow_esc_close = true;
			collect_gifts_btn.onClick.RemoveAllListeners ();
			collect_gifts_btn.onClick.AddListener (delegate {
				Close();
			});
			Globals.languageTable.SetText (collect_gifts_text, "LiveWith-counter-end");
			Globals.languageTable.SetText (assistant_text,"LiveWith-bad-end" , new string[]{host_girl_ref.girl_data.stage_name});
		}
		Globals.languageTable.SetText (team_score_1, "total-gifts-value" , new string[]{host_gift_count.ToString()});
		Globals.languageTable.SetText (team_score_2, "total-gifts-value" , new string[]{another_gift_count.ToString()});

		//伴随说话人的关闭
		host_girl_ref.talk_in_live_with.transform.parent.gameObject.SetActive (false);
		host_girl_ref.another_girl_live_with.talk_in_live_with.transform.parent.gameObject.SetActive (false);

		// Talk bubbles are detached from both girls once the stream ends.
		host_girl_ref.talk_in_live_with = null ;
		host_girl_ref.another_girl_live_with.talk_in_live_with = null;

		// With nothing to collect, the stream ends and the link is cleared here; the partner's
		// back-link goes first, since the host's link is the only path to it.
		if (host_gift_count + another_gift_count <= 0) {
			//告诉双方本次结束
			host_girl_ref.EndLiveWith ();
			host_girl_ref.another_girl_live_with.EndLiveWith ();
			host_girl_ref.another_girl_live_with.another_girl_live_with = null;
			host_girl_ref.another_girl_live_with = null;
		}
	}

	/// <summary>
	/// The button is switched to closing first, so a second press closes the window instead of
	/// opening another collection window.
	/// </summary>
	public void CollectAll () {
		close_btn.gameObject.SetActive (true);
		allow_esc_close = true;
		collect_gifts_btn.onClick.RemoveAllListeners ();
		collect_gifts_btn.onClick.AddListener (delegate {
			Close();
		});
		Globals.languageTable.SetText (collect_gifts_text, "LiveWith-counter-end");

		//收集礼物
		SmallCommonWnd.open_collect_gifts_UI_in_live_with (host_girl_ref);
		//告诉双方本次结束
		host_girl_ref.EndLiveWith ();
		// Both girls are told the stream ended; the links stay until the gift window's Collect
		// clears them.
		host_girl_ref.another_girl_live_with.EndLiveWith ();
	}

	/// <summary>
	/// Resumes the office time that Open or EndLive paused, and clears this window's actions and
	/// both gift lists.
	/// </summary>
	public override void Close () {
		base.Close ();
		ClearAllActions ();
		host_gifts_list.ClearAll ();
		another_gifts_list.ClearAll ();
		Globals.office_scene.PauseTime (false);
	}
}
