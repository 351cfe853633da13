/*
 * Drives one office room. On Awake it binds itself to the RoomData at its sibling index, rebuilds
 * the placed furniture from that data, marks the grid cells the furniture occupies, and hides
 * facility objects until they are activated. add_furniture and remove_furniture keep
 * furniture_objs and room_data_ref.fur_datas in step, then refresh suit ownership and room data
 * and save. ActiveFacility shows a facility object with an optional particle burst, and
 * girl_leave_with_all_facilities re-shows the girl's own installed facilities. The other methods
 * play or stop particle effects, open the rest dialog and collect tagged way points.
 */
using Assets.Scripts.Main.Development;
using HighlightingSystem;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Room : Actor {
	public override void Awake() {
		base.Awake ();
		// Way points are gathered first because the singing effect below is placed at
		// way_to_coffee_points[0].
		set_way_to_coffee_points ();
		set_way_to_door_points ();

		StatusCanvas.SetActive (true);

		fan_increase_prefab.SetActive (false);
		rest_statu_icon.SetActive (false);
		tired_icon.SetActive(false);
		gifts_icon.SetActive(false);
		leaving_last_time.gameObject.SetActive (false);
		tired_recover.gameObject.SetActive (false);

		sub_dance_effect = dance_effect.GetComponentInChildren<ParticleSystem>();

		// instantiate singing effect
		effect_singing = (Instantiate(Resources.Load("Particles/effect_singing")) as GameObject).GetComponent<ParticleSystem>();
		effect_singing.transform.position = way_to_coffee_points[0].position;
		effect_singing.gameObject.SetActive(true);

		// instantiate make_news effect
		effect_make_news = (Instantiate(Resources.Load("Particles/effect_make_news")) as GameObject).GetComponent<ParticleSystem>();
		effect_make_news.transform.localPosition = Vector3.zero;
		effect_make_news.gameObject.SetActive(true);

		UnityEngine.Debug.LogWarning(room_in_office.name+"="+transform.GetSiblingIndex());
		
		// The room's position among its siblings picks its RoomData, so the hierarchy order must
		// match Globals.self.room_data_list; the back reference lets the data reach this room.
		room_data_ref = Globals.self.room_data_list [transform.GetSiblingIndex ()];
		room_data_ref.room_ref = this;

		// Both block tables are filled from the inspector lists before any furniture marks its
		// cells as taken.
		room_data_ref.init_editable_blocks_for_wall_deco(EditableBlocksByWallInInspector);
		room_data_ref.init_editable_blocks_able(EditableBlocksInInspector);
		foreach (FurData fur_dat in room_data_ref.fur_datas) {
			GameObject new_fur = Instantiate((Resources.Load("Prefabs/Furniture/"+fur_dat.sub_type.ToString())) as GameObject);
			FurnitureGameObj new_furniture = new_fur.GetComponent<FurnitureGameObj>();
			new_furniture.placeable_colored_block.SetActive(false);
			new_furniture.fur_data_ref = fur_dat;
			fur_dat.inStock = false;
			new_furniture.gameObject.transform.position = fur_dat.pos;
			// rotate_state counts quarter turns about the vertical axis: a state of 3 gives 270
			// degrees.
			new_furniture.gameObject.transform.rotation = Quaternion.Euler(new Vector3(0, 90 * fur_dat.rotate_state, 0));
			new_furniture.room_belong_ref = this;

			// Start point, item grids and blocks are recomputed in this order from the pose just
			// set, and Blocks is read right after to mark cells.
			new_furniture.fur_data_ref.StartPoint = new_furniture.recalculate_search_start_point ();
			new_furniture.calculate_item_grids ();
			new_furniture.Blocks = new_furniture.recalculate_all_blocks ();

			// The listed types mark cells only in the wall decoration table; every other type
			// except 地毯 marks the floor table.
			if (new_furniture.fur_data_ref.type == FurnitureType.空调
				|| new_furniture.fur_data_ref.type == FurnitureType.电视
				|| new_furniture.fur_data_ref.type == FurnitureType.壁架
				|| new_furniture.fur_data_ref.type == FurnitureType.壁灯
				|| new_furniture.fur_data_ref.type == FurnitureType.壁镜
				|| new_furniture.fur_data_ref.type == FurnitureType.挂饰 
				|| new_furniture.fur_data_ref.type == FurnitureType.海报壁画) {
				foreach (Vector3 fb in new_furniture.Blocks) {
					room_data_ref.editable_blocks_for_wall_deco_able [fb.ToString ()] = false;
				}
			}else if (new_furniture.fur_data_ref.type != FurnitureType.地毯){ //地毯作为背景不能被放置占用格子
				foreach (Vector3 fb in new_furniture.Blocks) {
					room_data_ref.editable_blocks_able [fb.ToString ()] = false;
				}


				// 瓶装花有更高的block
				if (new_furniture.is_tall_furniture ()) {
					// Tall furniture also takes wall decoration cells over its blocks, but only
					// where the wall table already has that key, so no new keys are added.
					foreach (Vector3 fb in new_furniture.Blocks) {
						if (new_furniture.room_belong_ref.room_data_ref.editable_blocks_for_wall_deco_able.ContainsKey (fb.ToString ())) {
							new_furniture.room_belong_ref.room_data_ref.editable_blocks_for_wall_deco_able [fb.ToString ()] = false;
						}
					}
				}
			}



			// add to furniture_objs
			furniture_objs.Add(new_furniture);
			// judge if we should init room's live_table
			if (fur_dat.type == FurnitureType.直播用桌) {
				// The live table also resolves the book, food and food_chair props used by the
				// girl.
				set_live_table_nav_point(new_furniture);
			}
			if (fur_dat.type == FurnitureType.背景布) {
				set_background(new_furniture);
			}
			// so the furs are children
			new_furniture.transform.parent = room_in_office.transform;
		}
		// Each FurData must have produced one object; add_furniture and remove_furniture keep the
		// two lists the same length.
		Globals.Assert(furniture_objs.Count == room_data_ref.fur_datas.Count, string.Empty);
		// Suit ownership is refreshed before room data, the same order used on add and remove.
		room_data_ref.update_suit_owning();
		room_data_ref.update_room_data();

		// init facilities
		init_facilities();

		room_highlighter = room_in_office.GetComponent<Highlighter>();
	}
	// 用于新添加家具的回调
	public void add_furniture(FurnitureGameObj obj) {
		// save data
		obj.fur_data_ref.pos = obj.transform.position; // 放置时的location

		// init live table
		if (obj.fur_data_ref.type == FurnitureType.直播用桌) {
			set_live_table_nav_point(obj);
		}
		if (obj.fur_data_ref.type == FurnitureType.背景布) {
			set_background(obj);
		}
		obj.room_belong_ref = this;

		// The object and its data are appended together, which keeps the count check below true.
		furniture_objs.Add(obj);
		room_data_ref.fur_datas.Add(obj.fur_data_ref);

		Globals.Assert(furniture_objs.Count == room_data_ref.fur_datas.Count, string.Empty);

		obj.furniture_added_tip(true);



		// check if we get any suits

		var suit_owning_change = room_data_ref.update_suit_owning();
		// update_suit_owning returns one flag per suit, indexed like SuitType and
		// furniture_suit_list; for example a true flag at index 2 shows a tip with the name of
		// SuitType 2 and the description of list entry 2.
		for (int sot = 0; sot < suit_owning_change.Length; sot++) {
			if (suit_owning_change [sot]) {
				Globals.office_scene.edit_window.controller.suits_data_pop_tip.world_space_tip(MultiLanguageTable.GetText("new_suit_owned", new string[] { MultiLanguageTable.GetText(((SuitType)sot).ToString(), null) }) +  Globals.self.furniture_suit_list[sot].provide_desc_string(), Color.white, Color.black, obj.transform, 10f, 0.25f, true);
			}
		}

		obj.transform.SetParent(room_in_office.transform);
		room_data_ref.update_room_data();

		// Both the room's furniture and the global stock are written to file after every add.
		room_data_ref.save_furniture_datas();
		Globals.self.save_furniture_stocks_to_file();
	}
	/// <summary>
	/// With recycle_into_stock false the object stays alive and unparented, is not put in the stock
	/// list and nothing is saved; its data is still flagged inStock and its position reset to zero.
	/// </summary>
	public void remove_furniture(FurnitureGameObj obj, bool recycle_into_stock = true) {
		obj.furniture_added_tip(false);

		if (obj.fur_data_ref.type == FurnitureType.背景布) {
			remove_background();
		}
		obj.fur_data_ref.pos = Vector3.zero;
		obj.room_belong_ref = null;
		obj.fur_data_ref.inStock = true;

		furniture_objs.Remove(obj);
		obj.transform.SetParent(null);
		room_data_ref.fur_datas.Remove(obj.fur_data_ref);

		Globals.Assert(furniture_objs.Count == room_data_ref.fur_datas.Count, string.Empty);

		room_data_ref.update_suit_owning();
		room_data_ref.update_room_data();

		// delete the object
		if (recycle_into_stock) {
			Globals.self.in_stock_fur_data_list.Add(obj.fur_data_ref);
			Destroy(obj.gameObject);
			room_data_ref.save_furniture_datas();
			Globals.self.save_furniture_stocks_to_file();
		}
	}

	/// <summary>
	/// Returns true only when a 直播用桌 object exists and a 直播用桌 FurData exists too; the inner loop
	/// scans the data list, not the matched object.
	/// </summary>
	public bool find_live_table() {
		foreach (FurnitureGameObj fur_obj in furniture_objs) {
			if (fur_obj.fur_data_ref.type == FurnitureType.直播用桌) {
				foreach (FurData fur_dat in room_data_ref.fur_datas) {
					if (fur_dat.type == FurnitureType.直播用桌) {
						return true;
					}
				}
				return false;
			}
		}
		return false;
	}

	/// <summary>
	/// Entry from Globals.self.room_data_list chosen in Awake; furniture changes write to it.
	/// </summary>
	public RoomData room_data_ref;
	public MultiLanguageUIText leaving_last_time;
	public GameObject fan_increase_prefab;
	public GameObject Canvas;
	public GameObject StatusCanvas;
	[HideInInspector] public Vector3 StatusCanvas_pos_diff;
	public GameObject tired_icon;
	public GameObject gifts_icon;
	public GameObject rest_statu_icon;
	public PopTipInOffice tired_recover;

	// simulate nav
	public GameObject way_to_coffee_points_obj, way_to_door_points_obj, door_points_obj;
	public Transform[] way_to_coffee_points, way_to_door_points;

	// for the girl not facing the player all the time
	public Vector3 look_at_point;

	public Girl girl;

	// facilities
	[HideInInspector] public Dictionary<string, GameObject> facility_objs = new Dictionary<string, GameObject> ();

	// furnitures
	public List<FurnitureGameObj> furniture_objs = new List<FurnitureGameObj> ();

	/// <summary>
	/// Props toggled by the girl's actions; assigned by set_live_table_nav_point, init_facilities
	/// and girl_leave_with_all_facilities.
	/// </summary>
	[HideInInspector] public GameObject food, book, food_chair, keyboard, asmr_mic, sleep_chair, live_chair, yoga_blanket;

	public void set_live_table_nav_point(FurnitureGameObj obj) {
		obj.gameObject.name = "live_table";
		// Expects the live table's first child to hold food at index 0 and book at index 1; both
		// start hidden.
		book = obj.gameObject.transform.GetChild (0).GetChild (1).gameObject;
		food = obj.gameObject.transform.GetChild (0).GetChild (0).gameObject;
		food_chair = Globals.getDeepChildGameObject(obj.gameObject, "food_chair");
		book.SetActive (false);
		food.SetActive (false);

		// The girl's actions are re-planned only if there is a girl, her rest_time is null and she
		// is not off work.
		if (girl != null && girl.girl_data.rest_time == null && !girl.work_off) {
			girl.re_adjust_actions ();
		}
	}
	public void set_background(FurnitureGameObj obj) {
		// A backdrop raises the background_board facility to level 1 and records its style;
		// remove_background undoes both.
		room_data_ref.facilities.get_option_data_by_style (FacilityData.Facility.background_board).level = 1;
		room_data_ref.bg_board_datas.current = obj.fur_data_ref.bg_board_style;
	}
	public void remove_background() {
		room_data_ref.bg_board_datas.current = BackgroundBoard.BackgroundBoardStyle.none_bg_board;
		room_data_ref.facilities.get_option_data_by_style (FacilityData.Facility.background_board).level = 0;
	}
	public void init_facilities() {
		// The scan runs only while facility_objs is empty, so repeat calls from ActiveFacility do
		// nothing once any object has been registered.
		if (facility_objs.Count == 0) {
			for (int i = 0; i < room_data_ref.facilities.get_count (); i++) {
				var facility_data = room_data_ref.facilities.get_option_data_by_idx (i);
				// extra obj
				if (facility_data.highest_level > 1) {
					for(int j = 1; j<=facility_data.highest_level; j++){
						string obj_name_curr_level = ((FacilityData.Facility)i).ToString() + "_"+j;
						GameObject obj = Globals.getDeepChildGameObject(room_in_office, obj_name_curr_level);
						if (obj != null) {
							obj.SetActive (false);
							facility_objs.Add (obj_name_curr_level, obj);
						}
					}
				} else {
					string obj_name_curr_level = ((FacilityData.Facility)i).ToString();
					GameObject obj = Globals.getDeepChildGameObject(room_in_office, obj_name_curr_level);
					if (obj != null) {
						// falsies and hairstyle objects are left as they are and never registered,
						// so ActiveFacility cannot switch them on by name.
						if (i == (int)FacilityData.Facility.falsies || i == (int)FacilityData.Facility.hairstyle ) {
							continue;
						}
						obj.SetActive (false);
						facility_objs.Add (obj_name_curr_level, obj);
					}
				}
			}

			// These lookups must find their objects, since asmr_mic, sleep_chair and yoga_blanket
			// are hidden right after.
			keyboard = Globals.getDeepChildGameObject (room_in_office, "电脑_键盘");
			asmr_mic = Globals.getDeepChildGameObject (room_in_office, "ASMR_MIC");
			sleep_chair = Globals.getDeepChildGameObject (room_in_office, "睡觉椅");
			yoga_blanket = Globals.getDeepChildGameObject (room_in_office, "瑜伽垫");
			live_chair = Globals.getDeepChildGameObject (room_in_office, "椅子");
			asmr_mic.SetActive (false);
			sleep_chair.SetActive (false);
			yoga_blanket.SetActive (false);
		}
	}
	public void clear_facilities() {
		// Hides every registered object but keeps the dictionary filled, so init_facilities will
		// not scan again.
		foreach (var i in facility_objs.Values) {
			i.SetActive (false);
		}
	}
	public void girl_leave_with_all_facilities() {
		// get girl's self facility and set object equal to them
		for (int i = 0; i < girl.girl_data.self_facilities.get_count (); i++) {
			var facility_data = girl.girl_data.self_facilities.get_option_data_by_idx (i);
			// Level 0 means not installed, so only installed facilities are shown; for multi-level
			// ones ActiveFacility runs once per level, each time with an effect, and each level's
			// named child under the door's parent is hidden.
			if (facility_data.highest_level > 1 && facility_data.level >= 1) {
				for(int j = 1; j<=facility_data.highest_level; j++){
					ActiveFacility (true, girl.girl_data.self_facilities.get_option_data_by_idx(i));
					string obj_name_curr_levle = ((FacilityData.Facility)i).ToString()+ "_" + j;
					GameObject obj = Globals.getChildGameObject(this.room_door.transform.parent.gameObject,obj_name_curr_levle);
					if (obj != null) {
						obj.SetActive(false) ;
					}
				}
			} else if(facility_data.level >=1){ // notice here is >=1, uninstalled facility will have level 0
				ActiveFacility (true, girl.girl_data.self_facilities.get_option_data_by_idx(i));
				string obj_name_curr_levle = ((FacilityData.Facility)i).ToString();
				GameObject obj = Globals.getChildGameObject(this.room_door.transform.parent.gameObject,obj_name_curr_levle);
				if (obj != null) {
					obj.SetActive(false) ;
				}
			}
		}

		// The desk must already be registered by init_facilities, or this lookup throws; the
		// desk's own book, food and food_chair replace any taken from a live table.
		GameObject desk_obj = this.facility_objs [FacilityData.Facility.desk.ToString ()];
		book = Globals.getChildGameObject (desk_obj, "book");
		food = Globals.getChildGameObject (desk_obj, "food");
		food_chair = Globals.getChildGameObject (desk_obj, "food_chair");

		keyboard = Globals.getDeepChildGameObject (room_in_office, "电脑_键盘");
		asmr_mic = Globals.getDeepChildGameObject (room_in_office, "ASMR_MIC");
		sleep_chair = Globals.getDeepChildGameObject (room_in_office, "睡觉椅");
		yoga_blanket = Globals.getDeepChildGameObject (room_in_office, "瑜伽垫");
		live_chair = Globals.getDeepChildGameObject (room_in_office, "椅子");

		keyboard.SetActive(true);
		live_chair.SetActive (true);

		book.SetActive (false);
		food.SetActive (false);
		asmr_mic.SetActive (false);
		sleep_chair.SetActive (false);
		yoga_blanket.SetActive(false);
	}

	/// <summary>
	/// Only the tired icon's Image is toggled; its GameObject stays active.
	/// </summary>
	public void GirlStatuIconsVisible(bool visible){
		(tired_icon.GetComponent<Image> ()).enabled = visible;
	}

	// 正常跳舞特效
	public ParticleSystem dance_effect;
	/// <summary>
	/// Child particle system of dance_effect found in Awake; the methods below play and stop it
	/// together with dance_effect.
	/// </summary>
	private ParticleSystem sub_dance_effect;
	public void PlayDanceEffect(){
		dance_effect.Play ();
		sub_dance_effect.Play();
	}

	// 摇跳舞特效
	public ParticleSystem zhai_dance_effect;
	// 摇跳舞特效
	public void PlayZhaidanceEffect(){
		dance_effect.Play ();
		sub_dance_effect.Play();
	}
	public void StopZhaidanceEffect() {
		dance_effect.Stop ();
		sub_dance_effect.Stop();
	}
	public void StopDanceEffect() {
		dance_effect.Stop ();
		sub_dance_effect.Stop ();
	}

	private ParticleSystem effect_singing;
	public void PlaySingEffect(){
		effect_singing.Play ();
	}
	public void StopSingEffect() {
		effect_singing.Stop ();
	}

	private ParticleSystem effect_make_news;
	/// <summary>
	/// Re-parents the news effect to the girl and zeroes its offset, starting it only if not
	/// already playing, so repeat calls do not restart it. With no girl the log is written and the
	/// next line throws, and that exception, like any other here, is sent through Countly.
	/// </summary>
	public async void PlayNewsEffect(){
		try{
			if (girl == null) {
				UnityEngine.Debug.LogError (gameObject.name+ "girl==null");
			}
			effect_make_news.transform.SetParent (girl.transform);
			effect_make_news.transform.localPosition = Vector3.zero;
			if (!effect_make_news.isPlaying) {
				effect_make_news.Play ();
			}
		}catch(Exception e){
			var ex = e; // 捕获引用
			await Countly.SendCrashReportAsync(ex.Message, ex.StackTrace, LogType.Exception);
		}
	}
	public void StopNewsEffect() {
		effect_make_news.Stop ();
	}

	public void ActiveFacility(bool need_effect, FacilityData facility_data) {
		// Makes sure facility objects are registered before they are looked up by
		// facility_data.name.
		init_facilities();
		if (facility_objs.ContainsKey(facility_data.name) && facility_objs[facility_data.name] != null) {
			facility_objs[facility_data.name].SetActive(true);
		}
		if (need_effect) {
			GameObject effect = null;
			// A desk uses the big prefab at its desk_mesh child's bounds centre, falsies use the
			// small prefab at the girl's collider centre, and any other facility is sized by
			// facility_data.size.
			if (facility_data.type == FacilityData.Facility.desk) {
				effect = Instantiate(Globals.office_scene.facility_effect_prefab_big);
				effect.transform.localScale = Globals.office_scene.facility_effect_prefab_big.transform.localScale;
				MeshRenderer desk_mesh = Globals.getChildGameObject<MeshRenderer>(facility_objs[facility_data.name], "desk_mesh");
				effect.transform.position = desk_mesh.bounds.center;
			} else if (facility_data.type == FacilityData.Facility.falsies) {
				effect = Instantiate(Globals.office_scene.facility_effect_prefab_small);
				effect.transform.position = girl.box_collider.bounds.center;
			} else {
				if (facility_data.size == FacilityData.Size.big) {
					effect = Instantiate(Globals.office_scene.facility_effect_prefab_big);
					effect.transform.localScale = Globals.office_scene.facility_effect_prefab_big.transform.localScale;
				} else if (facility_data.size == FacilityData.Size.mid) {
					effect = Instantiate(Globals.office_scene.facility_effect_prefab_mid);
					effect.transform.localScale = Globals.office_scene.facility_effect_prefab_mid.transform.localScale;
				} else if (facility_data.size == FacilityData.Size.small) {
					effect = Instantiate(Globals.office_scene.facility_effect_prefab_small);
					effect.transform.localScale = Globals.office_scene.facility_effect_prefab_small.transform.localScale;
				}
				// If the facility object has no renderer of its own, the sized effect is destroyed
				// and one small effect is spawned at the centre of each child renderer, inactive
				// ones included.
				MeshRenderer facility_renderer = facility_objs[facility_data.name].GetComponent<MeshRenderer>();
				if (facility_renderer != null) {
					effect.transform.position = facility_renderer.bounds.center;
				} else {
					DestroyObject(effect);
					MeshRenderer[] child_renderers = facility_objs[facility_data.name].GetComponentsInChildren<MeshRenderer>(true);
					for (int i = 0; i < child_renderers.Length; i++) {
						effect = Instantiate(Globals.office_scene.facility_effect_prefab_small);
						effect.transform.localScale = Globals.office_scene.facility_effect_prefab_small.transform.localScale;
						effect.transform.position = child_renderers[i].bounds.center;
					}
				}
			}
		}
	}

	public Animation room_door;
	public GameObject room_in_office;
	[HideInInspector] public Highlighter room_highlighter;

	/// <summary>
	/// Inspector-set cell positions that seed the floor and wall decoration tables in Awake; the
	/// tables are read with Vector3.ToString keys.
	/// </summary>
	public List<Vector3> EditableBlocksInInspector;
	public List<Vector3> EditableBlocksByWallInInspector;
	// paintable walls
	public List<MeshRenderer> walls_able_to_paint;
	[HideInInspector] public Material material_temp;

	public override void Start() {
		base.Start ();
	}

	/// <summary>
	/// 点击头顶的休假图标
	/// </summary>
	public void InRestIconClick ()
	{
		string edit_gril_name = girl.girl_data.stage_name;
		string title = String.Empty;
		string button_name = "oh_ok";
		string bottom_words = String.Empty;
		Sprite topSprite = Resources.Load<Sprite> ("UI/icon_vacation");
		Sprite bottomSprite = girl.girl_data.portrait_static;

		// Rest is checked before escort; with neither, title and bottom text stay empty. The
		// room's object name fills the text template.
		if (girl.girl_data.rest_days > 0) {
			title = "im_resting";
			bottom_words = MultiLanguageTable.GetText ("in_resting", new[] {this.name});
		} else if (girl.girl_data.escort_days > 0) {
			title = "im_escorting";
			bottom_words = MultiLanguageTable.GetText ("im_escorting", new[] {this.name});
		}
		BigCommonWnd.open_thank_boss_UI (edit_gril_name, title, button_name, bottom_words, topSprite, bottomSprite, null, null);
	}

	public void set_way_to_coffee_points() {
		way_to_coffee_points = FindPointsInChildrenWithTag (way_to_coffee_points_obj, "way_point", true);
	}
	public void set_way_to_door_points() {
		List<Transform> points = new List<Transform> ();
		// The door_points_obj points are appended after the other points, so they come last in the
		// array.
		var fur_points = FindPointsInChildrenWithTag (way_to_door_points_obj, "way_point", true);
		var door_points = FindPointsInChildrenWithTag (door_points_obj, "way_point", true);
		foreach (var item in fur_points) {
			points.Add (item);
		}
		foreach (var item in door_points) {
			points.Add (item);
		}
		way_to_door_points = points.ToArray ();
	}

	public Transform[] FindPointsInChildrenWithTag(GameObject parent, string tag, bool forceActive = false)
	{
		// GetComponentsInChildren also returns the parent's own transform, and forceActive
		// includes inactive children.
		List<Transform> transforms = new List<Transform>(parent.GetComponentsInChildren<Transform>(forceActive));
		if (transforms.Count == 0)
		{
			return null;
		}

		// Walks backwards so RemoveAt does not shift entries not yet checked; if no transform
		// carries the tag the result is an empty array.
		for (int i = transforms.Count - 1; i >= 0; i--)
		{
			if (!transforms[i].CompareTag(tag))
			{
				transforms.RemoveAt(i);
			}
		}

		return transforms.ToArray();
	}
}
