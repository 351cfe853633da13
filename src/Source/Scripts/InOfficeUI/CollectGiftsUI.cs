/*
 * Runs the gift collection dialog for one girl or for a pair that just streamed together. init_UI
 * pauses office time and sets the intro text. One of the two show_ methods then builds a row for
 * each gift with a nonzero count and sums total_value. Collect turns that total into cash and
 * experience, zeroes the counts and saves; for a pair it also clears the link between the girls.
 * Closing resumes time and may advance the tutorial.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class CollectGiftsUI : CommonWindowUI {
	public	SmallCommonWnd								small_common_wnd;

	public	Girl										girl_ref;

	public	GameObject									before_collect_panel;
	public	GameObject									gift_gain_ui_prefab;
	public	LayoutGroup									layout;
	public	MultiLanguageUIText							total_value_text;

	public	PopTipInOffice								cash_incoming_prefab;

	public	GameObject									after_collect_panel;
	public	MultiLanguageUIText							total_income_text;

	private	List<GameObject> gift_gain_ui_list = new List<GameObject>();

	/// <summary>
	/// Sum of count × value over the shown rows, set by a show_ method; Collect pays exactly this,
	/// so a show_ method must run first.
	/// </summary>
	private	int											total_value;

	// Use this for initialization
	public override void init_UI () {
		Globals.office_scene.PauseTime (true);

		small_common_wnd.allow_esc_close = true;
		small_common_wnd.panel_base.GetComponent<Image> ().enabled = false;
		small_common_wnd.close_btn.gameObject.SetActive (false);
		small_common_wnd.title.gameObject.SetActive (false);
		gift_gain_ui_prefab.gameObject.SetActive (false);
		before_collect_panel.SetActive (true);
		after_collect_panel.SetActive (false);

		Globals.languageTable.SetText (small_common_wnd.assist_words , "collect_gifts_intro");
		if (girl_ref.another_girl_live_with == null) {
			small_common_wnd.assist_words.text = MultiLanguageTable.GetText("collect_gifts_intro" , new string[]{girl_ref.girl_data.stage_name});
		} else {
			small_common_wnd.assist_words.text = MultiLanguageTable.GetText("collect_gifts_intro_in_live_with" , new string[]{girl_ref.girl_data.stage_name});
		}

		// Hooked into the window's close so office time resumes when it closes.
		small_common_wnd.close_function = delegate {
			close_function();
		};
	}

	//收集单人的礼物
	public void	show_gift_gone_list_in_girl_info(){
		// Reset first so showing the list again neither adds to an earlier total nor leaves old
		// rows.
		total_value = 0;
		clear_gift_gain_ui_list ();
		foreach (GiftGain g in girl_ref.girl_data.gift_gain_list) {
			if (g.count > 0) {
				GameObject gain = GameObject.Instantiate(gift_gain_ui_prefab);
				gain.SetActive(true);
				gain.transform.SetParent(layout.transform);
				gain.transform.localScale = Vector3.one;
				gain.transform.localRotation = Quaternion.identity;
				gain.transform.localPosition = Vector3.zero;
				gift_gain_ui_list.Add(gain);

				Globals.getChildGameObject<Image>(gain,"icon").sprite = g.data_ref.icon;
				Globals.getChildGameObject<MultiLanguageUIText>(gain,"name").text = MultiLanguageTable.GetText(g.data_ref.name) + "x" + g.count.ToString();
				Globals.getChildGameObject<MultiLanguageUIText>(gain,"value").text = MultiLanguageTable.GetText("gift_gain_value",new string[]{(g.count*g.data_ref.value).ToString()});
				// E.g. 3 gifts worth 20 each add 60 to the total.
				total_value += g.count*g.data_ref.value;
			}
		}
		total_income_text.text = "¥" + total_value.ToString ();
	}

	//收集时候连同伴的一起收集
	public void show_gift_gain_list_in_live_with(){
		total_value = 0;
		clear_gift_gain_ui_list ();

		//数据合并
		List<GiftGain> gift_gone_list = new List<GiftGain>();
		GirlData host_girl_data = girl_ref.girl_data;
		GirlData another_girl_data = girl_ref.another_girl_live_with.girl_data;
		
		// Pairs entries by index, so both girls' lists must hold the same gifts in the same order,
		// and the partner's list must be at least as long as the host's.
		for (int i = 0; i < host_girl_data.gift_gain_list_in_live_with.Count; i++) {
			// A fresh GiftGain is built so the merged count doesn't change either girl's data;
			// e.g. counts 2 and 5 for one gift give a single row of 7.
			GiftGain prot = new GiftGain(host_girl_data.gift_gain_list_in_live_with[i].data_ref);
			prot.count = host_girl_data.gift_gain_list_in_live_with[i].count + another_girl_data.gift_gain_list_in_live_with[i].count;
			gift_gone_list.Add(prot);
		}

		foreach (GiftGain g in gift_gone_list) {
			if (g.count > 0) {
				GameObject gain = GameObject.Instantiate(gift_gain_ui_prefab);
				gain.SetActive(true);
				gain.transform.SetParent(layout.transform);
				gain.transform.localScale = Vector3.one;
				gain.transform.localRotation = Quaternion.identity;
				gain.transform.localPosition = Vector3.zero;
				gift_gain_ui_list.Add(gain);
				
				Globals.getChildGameObject<Image>(gain,"icon").sprite = g.data_ref.icon;
				Globals.getChildGameObject<MultiLanguageUIText>(gain,"name").text = MultiLanguageTable.GetText(g.data_ref.name) + "x" + g.count.ToString();
				Globals.getChildGameObject<MultiLanguageUIText>(gain,"value").text = MultiLanguageTable.GetText("gift_gain_value",new string[]{(g.count*g.data_ref.value).ToString()});
				total_value += g.count*g.data_ref.value;
			}
		}
		total_income_text.text = "¥" + total_value.ToString ();
	}

	public void Collect(){
		// ChangeCash's result gates every step below; if it fails, the counts stay as they were
		// and only the assert runs.
		if (Globals.office_scene.ChangeCash (total_value , null , true)) {
			GameEndingData.total_company_income += total_value;
			// The experience popup appears 60 units above the cash popup.
			Globals.office_scene.ChangeEX(BossExIncreaseDatas.get_collect_gifts_EX(total_value), cash_incoming_prefab.transform.position + new Vector3(0,60,0) , true);
			PopTipInOffice p = cash_incoming_prefab.GetComponent<PopTipInOffice>();
			p.gameObject.SetActive(true);
			p.SetDelta(total_value , true);

			before_collect_panel.SetActive (false);
			after_collect_panel.SetActive (true);

			if (girl_ref.another_girl_live_with == null) {
				reset_gifts_to_zero(girl_ref.girl_data.gift_gain_list);
				// The salary request is only made in the single-girl case.
				girl_ref.girl_data.ask_salary_when_earn_money(total_value);
			} else {
				reset_gifts_to_zero(girl_ref.girl_data.gift_gain_list_in_live_with);
				reset_gifts_to_zero(girl_ref.another_girl_live_with.girl_data.gift_gain_list_in_live_with);

				// Unlinks the pair through the live-with window's host: the partner's back-link is
				// cleared through the host first, because the host's link is the only path to it,
				// and only then are the host's link and the window's reference dropped.
				Globals.office_scene.live_with_wnd.host_girl_ref.another_girl_live_with.another_girl_live_with = null;
				Globals.office_scene.live_with_wnd.host_girl_ref.another_girl_live_with = null;
				Globals.office_scene.live_with_wnd.host_girl_ref = null;
			}

			Globals.office_scene.girl_info.gifts_list.ClearAll ();
			Globals.office_scene.girl_info.UpdateUI ();
			girl_ref.room.gifts_icon.SetActive (false);
			// Saved after the counts are zeroed, so the stored counts match what was paid out.
			Globals.self.save_to_file ();
		} else {
			Globals.Assert(false , "");
		}
	}

	private void clear_gift_gain_ui_list(){
		foreach (GameObject trash in gift_gain_ui_list) {
			Destroy(trash);
		}
		gift_gain_ui_list.Clear ();
	}

	private	void reset_gifts_to_zero(List<GiftGain> gift_gain_list){
		foreach (GiftGain g in gift_gain_list) {
			g.count = 0;
		}
	}
	
	public	void close_function(){
		Globals.office_scene.PauseTime (false);
		// The tutorial step advances only at this step; the next hint is then called 1.5 later
		// through girl_info's timer.
		if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.collect_gift_player_move) {
			Globals.self.assist_idx ++;
			Globals.office_scene.girl_info.SleepThenCallFunction(1.5f , delegate{
				Globals.office_scene.NextAssist();
			});
		}
	}
}
