/*
 * Builds a scrollable list of option buttons from a girl's option list and tracks which one the
 * player picked. UpdateList destroys the previous buttons and clones a hidden prefab for each enum
 * style whose data has a positive level. It wires each button's click to Choose, which stores the
 * chosen data and highlights that entry. show_choosed_option_in_scroll_view reads the data that
 * Choose stores to scroll to the chosen entry.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Spine;
using Spine.Unity;
using System.Collections.Generic;

public class ChooseList : Actor {
	public GirlLiveOptionUI option_prefab;

	public Girl girl_ref;
	public List<int> datas_ref;

	public GirlLiveOptionData current_choose_option_data;
	public Image current_choose_option_icon;
	public MultiLanguageUIText current_choose_option_name;

	public List<GirlLiveOptionUI> option_UIs = new List<GirlLiveOptionUI>();

	public LayoutGroup layout;
	public ScrollRect scroll_rect;

	public ChooseList(){}
	public override void Awake() {
		base.Awake();
		// The template stays hidden so it never shows in the layout; each clone is activated on
		// its own.
		option_prefab.gameObject.SetActive(false);
	}

	public void UpdateList<Style, Data>(Girl girl, GirlData.GirlLiveOptionList<Style, Data> option_list){
		foreach(var a in option_UIs){
			UnityEngine.Object.DestroyObject(a.gameObject);
		}
		option_UIs.Clear();

		girl_ref = girl;

		foreach(Style option in System.Enum.GetValues(typeof(Style))){
			GirlLiveOptionData data = option_list.get_option_data_by_style(option) as GirlLiveOptionData;

			// Styles at level zero or below get no button.
			if(data.level > 0){
				GameObject option_obj = UnityEngine.Object.Instantiate(option_prefab.gameObject) as GameObject;

				option_obj.SetActive(true);


				GirlLiveOptionUI option_ui = update_option_ui(option_obj, data, option_list, option);

				option_ui.transform.SetParent(layout.transform);
				option_ui.transform.localScale = Vector3.one;
				option_ui.transform.localRotation = Quaternion.identity;
				option_ui.transform.localPosition = Vector3.zero;

				option_UIs.Add(option_ui);
			}
		}

		Canvas.ForceUpdateCanvases();
	}

	public virtual GirlLiveOptionUI update_option_ui<Style, Data>(GameObject option_obj, GirlLiveOptionData data, GirlData.GirlLiveOptionList<Style, Data> option_list, Style option){
		GirlLiveOptionUI option_ui = option_obj.GetComponent<GirlLiveOptionUI>();

		option_ui.icon.sprite = data.icon;
		// Two-way link: show_choosed_option_in_scroll_view follows option_ref to reach the chosen
		// entry's label.
		data.option_ref = option_ui;
		option_ui.data_ref = data;

		Globals.languageTable.SetText(option_ui.name_label, option.ToString ());

		// The level is appended in full-width parentheses only for data the girl's clothes set
		// does not contain.
		if (!girl_ref.girl_data.clothes.is_data_contained(data as ClothStyleData)) {
			option_ui.name_label.text = option_ui.name_label.text + "（" + data.level + "）";
		}

		// Clearing first leaves exactly one click handler per button.
		option_ui.GetComponent<Button>().onClick.RemoveAllListeners();
		option_ui.GetComponent<Button>().onClick.AddListener(()=>{
			Choose(option_list, option, option_ui);
		});

		return option_ui;
	}

	public virtual void Choose<Style, Data>(GirlData.GirlLiveOptionList<Style, Data> option_list, Style option, GirlLiveOptionUI choose_option_ui){
		current_choose_option_data = option_list.get_option_data_by_style(option) as GirlLiveOptionData;

		foreach (var o in option_UIs) {
			o.option_bg.gameObject.SetActive (true);
			o.option_choosed_bg.SetActive(false);
			o.result_desc.gameObject.SetActive(false);
		}

		choose_option_ui.option_bg.gameObject.SetActive(false);
		choose_option_ui.option_choosed_bg.SetActive(true);
		choose_option_ui.result_desc.gameObject.SetActive(true);
	}

	public void show_choosed_option_in_scroll_view(){
		int index = option_UIs.FindIndex (option_ui => {
			return option_ui.name_label.text == this.current_choose_option_data.option_ref.name_label.text;
		});

		// Entries are matched by label text. With 5 entries, index 2 gives 1 - 2/4 = 0.5 and index
		// 0 gives 1, the top. A single entry also gives 1.
		scroll_rect.verticalNormalizedPosition = option_UIs.Count > 1 ? 1 - (float)index / (option_UIs.Count - 1) : 1f;
	}
}
