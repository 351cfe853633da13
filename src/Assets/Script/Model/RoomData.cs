/*
 * Holds one room's state (placed furniture, facilities, owned furniture suits and editable grid
 * cells) and turns it into gameplay multipliers. update_suit_owning sets owned_suits from the
 * current furniture, and update_room_data, which reads owned_suits, should run after it to sum
 * suit and furniture bonuses into the room_*, brightness, beauty and comfort fields. The get_*
 * methods then map those sums through logarithm or cube-root curves into face-score bonuses and
 * effect multipliers. Facility levels, furniture and suits persist through one IniFile per room:
 * SaveFile clears and rewrites it, ReadFile restores levels and rebuilds furniture through the
 * static create_new_furniture table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Plain data holder with no Unity lifecycle; every aggregate field below stays stale until
/// update_room_data is called again after furniture or suits change.
/// </summary>
public class RoomData {
	public PlayerInfo player_ref;
	public Room room_ref;
	public GirlData girl_data_ref;

	/// <summary>
	/// Keyed by background board style; nothing in this class reads it.
	/// </summary>
	public GirlData.GirlLiveOptionList<BackgroundBoard.BackgroundBoardStyle, BackgroundBoard> bg_board_datas = new GirlData.GirlLiveOptionList<BackgroundBoard.BackgroundBoardStyle, BackgroundBoard> ();

	/// <summary>
	/// Its options list is walked in order by the facility queries and by ReadFile/SaveFile, so
	/// that order decides which facility get_next_unbought_facility_data returns.
	/// </summary>
	public GirlData.GirlLiveOptionList<FacilityData.Facility, FacilityData> facilities =
		new GirlData.GirlLiveOptionList<FacilityData.Facility, FacilityData> ();
	/// <summary>
	/// One slot per suit, indexed by (int) SuitType, so every SuitType value must fall in 0..6 or
	/// the indexing in update_room_data and update_suit_owning throws. Written by
	/// update_suit_owning and read_furniture_datas.
	/// </summary>
	public bool[] owned_suits = new bool[7];
	/// <summary>
	/// Keys are the Vector3.ToString() text of grid cells, so lookups must format the cell the same
	/// way; the value is set to true on init.
	/// </summary>
	public Dictionary<string,bool> editable_blocks_able = new Dictionary<string, bool> ();
	public Dictionary<string,bool> editable_blocks_for_wall_deco_able = new Dictionary<string, bool> ();

	/// <summary>
	/// The fields from here to comfort are totals recomputed from zero by update_room_data; they
	/// are inputs to the get_* curve methods, not final effects.
	/// </summary>
	public float room_face_score_add;
	public float room_tired_decrease;
	public float room_satisfaction_increase;
	public float room_fans_increase;
	public float room_fitness;
	public float room_live_score_for_desk_program;
	public int brightness;
	public int beauty;

	public int comfort;



	public List<FurData> fur_datas = new List<FurData>();
	/// <summary>
	/// When true, update_room_data copies the TableChair suit's live_score_add into
	/// room_live_score_for_desk_program; otherwise that field stays 0.
	/// </summary>
	public bool table_desk_suit_unlocked_with_livetable;

	/// <summary>
	/// Backing store for SaveFile/ReadFile; created in the constructor and reused, so SaveFile's
	/// clear() empties the in-memory copy before rewriting it.
	/// </summary>
	public IniFile roomdata_ini;


	public string savefile_name_temp;

	/// <summary>
	/// Builds the per-room file name from the company name and room index, for example index 2
	/// gives company_name + "/Room_Data_2". The same string is kept in savefile_name_temp so
	/// save_furniture_datas writes back to the file this ini was loaded from.
	/// </summary>
	public RoomData (int i) {
		roomdata_ini = new IniFile (Globals.self.company_name + "/Room_Data_" + i);
		savefile_name_temp = Globals.self.company_name + "/Room_Data_" + i;
	}

	/// <summary>
	/// Replaces the set of cells usable for wall decoration. Duplicates in the input are harmless:
	/// the second write just sets the same key to true again.
	/// </summary>
	public void init_editable_blocks_for_wall_deco (List<Vector3> blocksinput) {
		editable_blocks_for_wall_deco_able.Clear ();
		foreach (var item in blocksinput) {
			editable_blocks_for_wall_deco_able[item.ToString ()] = true;
		}
	}

	/// <summary>
	/// Replaces the set of editable floor cells. A duplicate cell in the input is logged with the
	/// room, then still stored as true, so the result is the same as for unique input.
	/// </summary>
	public void init_editable_blocks_able (List<Vector3> blocksinput) {
		editable_blocks_able.Clear ();
		foreach (var item in blocksinput) {

		if( editable_blocks_able.ContainsKey(item.ToString())){
			Debug.LogError(item.ToString());
			Debug.LogError(this.room_ref.ToString());


		}


			editable_blocks_able[item.ToString ()] = true;
		}
	}



	/// <summary>
	/// Empties the room of furniture: every item is marked in stock and, except the live desk and
	/// the background board, handed to Globals.self.in_stock_fur_data_list. The desk and board stay
	/// in fur_datas, the desk added first, which auto_place_live_table_bgboard relies on. If
	/// several items share one of those two types, the last one met in the loop is the one put
	/// back.
	/// </summary>
	public void recycle_furnitures () {
		FurData live_desk = null;
		FurData bg_board_fur = null;

		foreach (FurData fur_data in fur_datas) {
			fur_data.inStock = true;
			if (fur_data.type == FurnitureType.直播用桌) {
				live_desk = fur_data;
			} else if (fur_data.type == FurnitureType.背景布) {
				bg_board_fur = fur_data;
			} else {
                Globals.self.in_stock_fur_data_list.Add(fur_data);
            }
		}

		// Cleared only after the loop, because the foreach above would throw if the list changed
		// during enumeration.
		fur_datas.Clear ();

		// put back live_desk
		if (live_desk != null) {
			fur_datas.Add (live_desk);
		}
		if (bg_board_fur != null) {
			fur_datas.Add (bg_board_fur);
		}
	}
	/// <summary>
	/// Recomputes all room totals from scratch: suits first, then each furniture item's effects.
	/// Zeroing first makes repeated calls idempotent. room_tired_decrease and room_fans_increase
	/// are reset here but nothing in this method adds to them.
	/// </summary>
	public void update_room_data () {
		room_face_score_add = 0;
		room_tired_decrease = 0;
		room_satisfaction_increase = 0;
		room_fans_increase = 0;
		room_fitness = 0;
		brightness = 0;
		beauty = 0;
		comfort = 0;
		room_live_score_for_desk_program = 0;

		//suit effect
		foreach (var item in Globals.self.furniture_suit_list) {
			// Only suits marked owned contribute, so update_suit_owning has to run first for a
			// newly completed suit to count.
			if (owned_suits[(int) item.type]) {

				comfort += item.comfort;
				room_fitness += item.fit;
				beauty += item.beauty;
				room_satisfaction_increase += item.satisfaction_add;
				room_face_score_add += item.face_score_add;
				if (item.type == SuitType.TableChair && table_desk_suit_unlocked_with_livetable) {
					// Assigned rather than added, so the TableChair suit's value replaces any
					// earlier one instead of accumulating.
					room_live_score_for_desk_program = item.live_score_add; //只能作为直播编导项
				}

			}
		}
		//furniture
		foreach (FurData fur in fur_datas) {
			brightness += fur.BrightnessEffect;
			beauty += fur.BeautyEffect;
			comfort += fur.ComfortEffect;
			room_face_score_add += fur.FaceScoreEffect;
			room_fitness += fur.FitEffect;
		}
		// Only beauty and comfort are floored; brightness, room_fitness and room_face_score_add
		// may stay negative, and their getters handle that themselves.
		if (beauty < 0) beauty = 0; //房间用脸分加，美观不小于0
		if (comfort < 0) comfort = 0; //舒适不小于0

	}
	/// <summary>
	/// Turns total brightness into a face-score bonus with a log curve of base 1.065. Non-positive
	/// brightness gives 0. Worked: brightness 10 gives log(20) base 1.065 ≈ 47.57, minus 35 ≈
	/// 12.57, truncated by the int cast to 12. Brightness 1 already gives 3, so any positive value
	/// jumps above 0.
	/// </summary>
	public float get_face_score_add_from_brightness () {
		if (brightness == 0) {
			return 0;
		}
		if (brightness < 0) {
			return 0;
		}

		return (int) Mathf.Clamp (Mathf.Log (brightness + 10f, 1.065f) - 35, -1000, 1000);


	}

	/// <summary>
	/// Same shape as the brightness curve but with base 1.1 and offsets 15 and 20. Worked:
	/// room_face_score_add 10 gives log(25) base 1.1 ≈ 33.77, minus 20 ≈ 13.77, cast to 13. Any
	/// positive input yields at least 8, since log(15) base 1.1 ≈ 28.4.
	/// </summary>
	public float get_face_score_add_from_FaceScoreFurniture () {
		if (room_face_score_add == 0) {
			return 0;
		}
		if (room_face_score_add < 0) {
			return 0;
		}
		return (int) Mathf.Clamp (Mathf.Log (room_face_score_add + 15f, 1.1f) - 20, -1000, 1000);

	}
	/// <summary>
	/// Sum of the two integer-truncated bonuses above; facility face bonuses come separately from
	/// get_facilities_face_add_total.
	/// </summary>
	public float get_face_score_add_furniture_total () {
		return get_face_score_add_from_brightness () + get_face_score_add_from_FaceScoreFurniture ();
	}

	/// <summary>
	/// Multiplier centred on 1 that grows with the cube root of room_fitness, mirrored for
	/// negatives so the sign is kept. Worked: room_fitness 8 gives cube root 2, times 0.05 = 0.1,
	/// so 1.1; room_fitness -27 gives -0.15, so 0.85. The result is clamped to [-5, 5].
	/// </summary>
	public float get_fitness_from_room () {
		float fitness_effect = 0;
		if (room_fitness > 0) {
			fitness_effect = Mathf.Pow (room_fitness, 1f / 3f) * 5f / 100f;
		} else if (room_fitness < 0) {
			// Mathf.Pow of a negative base with a fractional exponent returns NaN, hence the
			// negation before and after the cube root.
			fitness_effect = -1f * (Mathf.Pow (-room_fitness, 1f / 3f) * 5f / 100f);
		} else {
			fitness_effect = 0;
		}
		return Mathf.Clamp (1f + fitness_effect, -5f, 5f);
	}

	/// <summary>
	/// Multiplier of at least 1 that grows slowly with comfort; comfort 0 or below gives exactly 1.
	/// Worked: comfort 10 gives log(15) base 1.005 ≈ 542.97, divided by 50 and by 100 ≈ 0.109, so
	/// about 1.109.
	/// </summary>
	public float get_room_tired_decrease_effect () {
		if (comfort == 0) {
			return 1;
		}
		if (comfort < 0) {
			return 1;
		}
		return Mathf.Clamp (1f + Mathf.Log (comfort + 5, 1.005f) / 50f / 100f, -5f, 5f);

	}

	/// <summary>
	/// Same form as the decrease effect with base 1.004, offset 7.5 and divisor 70. Worked: comfort
	/// 10 gives log(17.5) base 1.004 ≈ 717, then /70/100 ≈ 0.102, so about 1.102.
	/// </summary>
	public float get_room_tired_recover_effect () {
		if (comfort == 0) {
			return 1;
		}
		if (comfort < 0) {
			return 1;
		}
		return Mathf.Clamp (1f + Mathf.Log (comfort + 7.5f, 1.004f) / 70f / 100f, -5f, 5f);
	}
	/// <summary>
	/// Halves comfort before the log, base 1.02, divisor 15. Worked: comfort 10 gives log(7) base
	/// 1.02 ≈ 98.3, then /15/100 ≈ 0.066, so about 1.066.
	/// </summary>
	public float get_room_satisfaction_increase_effect () {
		if (comfort == 0) {
			return 1;
		}
		if (comfort < 0) {
			return 1;
		}
		return Mathf.Clamp (1f + Mathf.Log (comfort * 0.5f + 2f, 1.020f) / 15f / 100f, -5f, 5f);

	}

	/// <summary>
	/// Driven by beauty rather than comfort, with beauty scaled by 0.7. Worked: beauty 10 gives
	/// log(9) base 1.02 ≈ 111, then /17/100 ≈ 0.065, so about 1.065. Because update_room_data
	/// floors beauty at 0, the negative branch is reached only if beauty is set some other way.
	/// </summary>
	public float get_room_fans_increase_effect () {
		if (beauty == 0) {
			return 1;
		}
		if (beauty < 0) {
			return 1;
		}

		return Mathf.Clamp (1f + Mathf.Log (beauty * 0.7f + 2f, 1.020f) / 17f / 100f, -5f, 5f);

	}

	/// <summary>
	/// Re-evaluates every suit against this room through unlock_check and syncs owned_suits both
	/// ways. The returned array marks only suits that became owned on this call. A suit that is
	/// lost is cleared in owned_suits but not flagged.
	/// </summary>
	public bool[] update_suit_owning () {
		bool[] includes_new_suit = new bool[7];
		foreach (FurnitureSuit suit in Globals.self.furniture_suit_list) {
			bool room_item_enough = suit.unlock_check (this);
			if (owned_suits[(int) suit.type] == false && room_item_enough == true) {
				owned_suits[(int) suit.type] = true;
				includes_new_suit[(int) suit.type] = true;
			}
			if (owned_suits[(int) suit.type] == true && room_item_enough == false) {
				// 在线间改变了道具被脱下来?
				owned_suits[(int) suit.type] = false;

			}

			// Refreshes the suit's checked flag from its own query on every pass, whether or not
			// ownership changed.
			suit.player_has_checked = suit.has_player_checked ();
		}

		return includes_new_suit;

	}

	/// <summary>
	/// Returns the first facility, in options order, whose level is 0 or below, or null when every
	/// facility has been bought.
	/// </summary>
	public FacilityData get_next_unbought_facility_data () {
		foreach (FacilityData fac_data in facilities.options) {
			if (fac_data.level <= 0) {
				return fac_data;
			}
		}
		return null;
	}

	/// <summary>
	/// Each bought facility adds face_score_add times its level. Worked: face_score_add 2 at level
	/// 3 contributes 6; level 0 facilities add nothing.
	/// </summary>
	public float get_facilities_face_add_total () {
		float face_add_total = 0;
		foreach (FacilityData fac_data in facilities.options) {
			if (fac_data.level > 0) {
				face_add_total += fac_data.face_score_add * (float) fac_data.level;
			}
		}
		return face_add_total;
	}

	/// <summary>
	/// True unless at least one facility other than the desk has level 1 or more. An empty options
	/// list also yields true.
	/// </summary>
	public bool is_bad_work_environment () {
		foreach (FacilityData fac in facilities.options) {
			if (fac.type != FacilityData.Facility.desk && fac.level >= 1) {
				return false;
			}

		}
		return true;
	}

	/// <summary>
	/// Restores facility levels using each facility's current level as the default when the key is
	/// missing, refreshes their display data, then loads furniture and suits. Keys match SaveFile's
	/// because both use the enum's name followed by "_level".
	/// </summary>
	public void ReadFile (int idx) {

		foreach (FacilityData fac in facilities.options) {
			fac.level = roomdata_ini.get (fac.type.ToString () + "_level", fac.level);
			fac.update_name_desc_icon ();
		}
		read_furniture_datas ();

	}

	/// <summary>
	/// Clearing first drops keys left over from an earlier, larger furniture list, which
	/// read_furniture_datas would otherwise never see but which would stay in the file.
	/// save_furniture_datas must come last because it is the step that writes the ini to disk.
	/// </summary>
	public void SaveFile () {
		roomdata_ini.clear ();
		foreach (FacilityData fac in facilities.options) {
			roomdata_ini.set (fac.type + "_level", fac.level);
		}
		save_furniture_datas ();

	}

	/// <summary>
	/// Writes the count, then each item under keys suffixed 0..Count-1 in list order, then all
	/// seven suit flags, and saves to savefile_name_temp. read_furniture_datas reads the same keys
	/// back by index.
	/// </summary>
	public void save_furniture_datas () {
		int sub_type_idx = 0;

		roomdata_ini.set ("Furniture_Count", this.fur_datas.Count);
		foreach (FurData ob in fur_datas) {
			roomdata_ini.set ("Fur_Sub_Type_" + sub_type_idx, ob.sub_type.ToString ());
			roomdata_ini.set ("Fur_Rotation_State_" + sub_type_idx, ob.rotate_state);
			roomdata_ini.set ("Fur_Pos_" + sub_type_idx, ob.pos);
			roomdata_ini.set ("Fur_In_Stock_" + sub_type_idx, ob.inStock);
			sub_type_idx += 1;
		}

		sub_type_idx = 0;
		for (int i = 0; i < owned_suits.Length; i++) {
			roomdata_ini.set ("owned_suits_" + i, owned_suits[i]);
		}
		roomdata_ini.save (savefile_name_temp, false);
	}

	/// <summary>
	/// Appends the stored furniture to fur_datas without clearing it first, so it expects an empty
	/// list. A missing count (read as -1) means the room was never saved: it returns before
	/// touching owned_suits, leaving them as they were.
	/// </summary>
	public void read_furniture_datas () {
		int furnitures_count = roomdata_ini.get ("Furniture_Count", -1);
		if (furnitures_count == -1) {
			Debug.Log ("no furniture in this room");
			furnitures_count = 0;
			return;
		}
		for (int i = 0; i < furnitures_count; i++) {
			string type_str = roomdata_ini.get ("Fur_Sub_Type_" + i);
			// Enum.Parse throws if the stored sub-type name doesn't match a FurnitureSubType
			// member, which stops the rest of the load. Missing rotation defaults to 0 and missing
			// in-stock to true.
			fur_datas.Add (create_new_furniture ((FurnitureSubType) System.Enum.Parse (typeof (FurnitureSubType), type_str),
				roomdata_ini.get ("Fur_Rotation_State_" + i, 0), //rotation
				roomdata_ini.getVector3 ("Fur_Start_Pos_" + i), //start pos
				roomdata_ini.getVector3 ("Fur_Pos_" + i), //pos
				roomdata_ini.get ("Fur_In_Stock_" + i, true) //in stock
			));

		}

		for (int i = 0; i < owned_suits.Length; i++) {
			owned_suits[i] = roomdata_ini.get ("owned_suits_" + i, false);
		}

	}


	/// <summary>
	/// Places the live desk and background board onto a new room's cell grid, taking the first
	/// fitting cell in list order. Cells map to world positions at 10 units per cell. The board
	/// avoids the desk's cells only if the desk comes earlier in fur_datas, as recycle_furnitures
	/// arranges. An item with no fitting cell keeps its old pos.
	/// </summary>
	public void auto_place_live_table_bgboard (
		List<Vector3> new_room_editable_list) {

		if (this.fur_datas != null) {
			List<Vector3> live_deskBlock = new List<Vector3> ();
			foreach (var fur_data in fur_datas) {
				if (fur_data.type == FurnitureType.直播用桌) {
					// The desk needs a free 2x2 block: the cell plus its +x, +z and diagonal
					// neighbours must all be editable.
					foreach (var item in new_room_editable_list) {
						// 2.2.1推荐位置，优先左右边.
						if (new_room_editable_list.Contains (item + new Vector3 (1, 0, 0))
							&&
							new_room_editable_list.Contains (item + new Vector3 (0, 0, 1))
							&&
							new_room_editable_list.Contains (item + new Vector3 (1, 0, 1))
						) {
							// Centres the desk on that block. Worked: cell (2,0,3) gives (20,0,30)
							// + (5,0,5) = (25,0,35).
							fur_data.pos = item * 10f + new Vector3 (5, 0, 5);
							live_deskBlock.Add (item);
							live_deskBlock.Add (item + new Vector3 (1, 0, 0));
							live_deskBlock.Add (item + new Vector3 (0, 0, 1));
							live_deskBlock.Add (item + new Vector3 (1, 0, 1));
							break;

						}
					}
				}

				// The board takes two cells side by side along x, neither claimed by the desk, and
				// is reset to rotation 0 so that the +x layout matches.
				if (fur_data.type == FurnitureType.背景布) {
					fur_data.rotate_state = 0;
					foreach (var item in new_room_editable_list) {
						// 2.2.1推荐位置，优先左右边.
						if (new_room_editable_list.Contains (item + new Vector3 (1, 0, 0)) &&
							!live_deskBlock.Contains (item) &&
							!live_deskBlock.Contains (item + new Vector3 (1, 0, 0)))

						{
							// Centred on the x edge between the two cells and at the cell's z
							// edge. Worked: cell (0,0,0) gives (5,0,0).
							fur_data.pos = item * 10f + new Vector3 (5, 0, 0);

							break;

						}
					}
				}

			}

		}

	}

	/// <summary>
	/// Catalogue lookup: builds a FurData for a sub type and fills its category, room effects,
	/// price and unlock level from the chain below, then copies placement and stock state. A sub
	/// type that matches no branch keeps whatever the FurData constructor set. Fields a branch
	/// doesn't set, such as FitEffect and FaceScoreEffect, also keep those defaults.
	/// </summary>
	public static FurData create_new_furniture (FurnitureSubType type, int rotation_state, Vector3 start_point, Vector3 pos, bool in_stock) {
		FurData fur_data = new FurData (type);
		// The first entry is matched by its numeric value 0 rather than by name, so reordering the
		// enum changes which sub type gets these stats.
		if ((int) type == 0) {
			fur_data.type = FurnitureType.椅子;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 4;
			fur_data.BeautyEffect = 3;
			fur_data.Price = 100;
			fur_data.unlock_level = 0;
		} else if (type == FurnitureSubType.椅子_居家椅) {
			fur_data.type = FurnitureType.椅子;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 3;
			fur_data.BeautyEffect = 5;
			fur_data.Price = 150;
			fur_data.unlock_level = 0;
		} else if (type == FurnitureSubType.椅子_红色时尚) {
			fur_data.type = FurnitureType.椅子;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 4;
			fur_data.BeautyEffect = 6;
			fur_data.Price = 270;
			fur_data.unlock_level = 1;
		} else if (type == FurnitureSubType.椅子_古典扶手) {
			fur_data.type = FurnitureType.椅子;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 7;
			fur_data.BeautyEffect = 5;
			fur_data.Price = 470;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.椅子_舒适靠背椅) {
			fur_data.type = FurnitureType.椅子;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 4;
			fur_data.BeautyEffect = 6;
			fur_data.Price = 270;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.凳子_木质凳子) {
			fur_data.type = FurnitureType.凳子;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 1;
			fur_data.BeautyEffect = 1;
			fur_data.Price = 50;
			fur_data.unlock_level = 0;
		} else if (type == FurnitureSubType.凳子_舒适矮凳) {
			fur_data.type = FurnitureType.凳子;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 2;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 110;
			fur_data.unlock_level = 1;
		} else if (type == FurnitureSubType.凳子_时尚居家凳) {
			fur_data.type = FurnitureType.凳子;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 3;
			fur_data.BeautyEffect = 3;
			fur_data.Price = 180;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.沙发_朴素沙发) {
			fur_data.type = FurnitureType.沙发;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 4;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 400;
			fur_data.unlock_level = 1;
		} else if (type == FurnitureSubType.沙发_精致皮革) {
			fur_data.type = FurnitureType.沙发;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 10;
			fur_data.BeautyEffect = 4;
			// Negative FitEffect feeds room_fitness in update_room_data and can pull
			// get_fitness_from_room below 1.
			fur_data.FitEffect = -3;
			fur_data.Price = 800;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.沙发_黑白时尚) {
			fur_data.type = FurnitureType.沙发;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 8;
			fur_data.BeautyEffect = 8;
			fur_data.FitEffect = -3;
			fur_data.Price = 1000;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.沙发_典雅沙发) {
			fur_data.type = FurnitureType.沙发;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 12;
			fur_data.BeautyEffect = 16;
			fur_data.FitEffect = -6;
			fur_data.Price = 1900;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.沙发_白色经典) {
			fur_data.type = FurnitureType.沙发;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 14;
			fur_data.BeautyEffect = 14;
			fur_data.FitEffect = -6;
			fur_data.Price = 1900;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.沙发_英朗沙发) {
			fur_data.type = FurnitureType.沙发;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 16;
			fur_data.BeautyEffect = 12;
			fur_data.FitEffect = -6;
			fur_data.Price = 1900;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.床_朴素木质床) {
			fur_data.type = FurnitureType.床;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 42;
			fur_data.BeautyEffect = 20;
			fur_data.FitEffect = -12;
			fur_data.Price = 2000;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.床_木质弧线) {
			fur_data.type = FurnitureType.床;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 36;
			fur_data.BeautyEffect = 26;
			fur_data.FitEffect = -12;
			fur_data.Price = 2300;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.床_高档舒适床) {
			fur_data.type = FurnitureType.床;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 54;
			fur_data.BeautyEffect = 28;
			fur_data.FitEffect = -20;
			fur_data.Price = 3200;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.床_豪奢耀眼) {
			fur_data.type = FurnitureType.床;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 54;
			fur_data.BeautyEffect = 36;
			fur_data.FitEffect = -28;
			fur_data.Price = 3200;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.桌子_直播用桌)

		{
			// This category is one of the two that recycle_furnitures keeps in the room and
			// auto_place_live_table_bgboard positions.
			fur_data.type = FurnitureType.直播用桌;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 4;
			fur_data.Price = 100;
			fur_data.unlock_level = 0;
		} else if (type == FurnitureSubType.桌子_木质桌子) {
			fur_data.type = FurnitureType.桌子;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 6;
			fur_data.Price = 250;
			fur_data.unlock_level = 0;
		} else if (type == FurnitureSubType.桌子_靓丽书桌) {
			fur_data.type = FurnitureType.桌子;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 8;
			fur_data.Price = 450;
			fur_data.unlock_level = 1;
		} else if (type == FurnitureSubType.桌子_玻璃餐桌) {
			fur_data.type = FurnitureType.桌子;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 3;
			fur_data.BeautyEffect = 8;
			fur_data.Price = 750;
			fur_data.unlock_level = 1;
		} else if (type == FurnitureSubType.桌子_时尚书桌) {
			fur_data.type = FurnitureType.桌子;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 13;
			fur_data.Price = 1100;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.桌子_时尚水晶) {
			fur_data.type = FurnitureType.桌子;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 16;
			fur_data.Price = 1700;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.茶几_木质茶几) {
			fur_data.type = FurnitureType.茶几;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 3;
			fur_data.Price = 150;
			fur_data.unlock_level = 0;
		} else if (type == FurnitureSubType.茶几_朴素玻璃茶几) {
			fur_data.type = FurnitureType.茶几;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 3;
			fur_data.BeautyEffect = 4;
			fur_data.Price = 400;
			fur_data.unlock_level = 1;
		} else if (type == FurnitureSubType.茶几_美观玻璃茶几) {
			fur_data.type = FurnitureType.茶几;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 2;
			fur_data.BeautyEffect = 6;
			fur_data.Price = 450;
			fur_data.unlock_level = 1;
		} else if (type == FurnitureSubType.茶几_红色拱门) {
			fur_data.type = FurnitureType.茶几;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 10;
			fur_data.Price = 700;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.茶几_硬核咖啡桌) {
			fur_data.type = FurnitureType.茶几;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 12;
			fur_data.Price = 950;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.壁架_超朴实壁架) {
			fur_data.type = FurnitureType.壁架;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 1;
			fur_data.Price = 50;
			fur_data.unlock_level = 0;
		} else if (type == FurnitureSubType.壁架_简单壁架) {
			fur_data.type = FurnitureType.壁架;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 120;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.壁架_时尚壁架) {
			fur_data.type = FurnitureType.壁架;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 3;
			fur_data.Price = 200;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.壁架_高档家居壁架) {
			fur_data.type = FurnitureType.壁架;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 6;
			fur_data.Price = 420;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.床头柜_木质床头柜) {
			fur_data.type = FurnitureType.床头柜;
			// Bedside tables and lamps are the only sources of BrightnessEffect in this table,
			// which drives get_face_score_add_from_brightness.
			fur_data.BrightnessEffect = 6;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 1;
			fur_data.Price = 500;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.床头柜_居家伴侣床头柜) {
			fur_data.type = FurnitureType.床头柜;
			fur_data.BrightnessEffect = 4;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 4;
			fur_data.Price = 750;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.床头柜_晶莹剔透床头柜) {
			fur_data.type = FurnitureType.床头柜;
			fur_data.BrightnessEffect = 8;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 6;
			fur_data.Price = 2000;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.床头柜_水晶阶梯) {
			fur_data.type = FurnitureType.床头柜;
			fur_data.BrightnessEffect = 7;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 7;
			fur_data.Price = 2200;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.书架_木质书架) {
			fur_data.type = FurnitureType.书架;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 250;
			fur_data.unlock_level = 1;
		} else if (type == FurnitureSubType.书架_收藏家书架) {
			fur_data.type = FurnitureType.书架;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 5;
			fur_data.Price = 750;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.书架_黑白钢骨书架) {
			fur_data.type = FurnitureType.书架;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 6;
			fur_data.Price = 800;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.书架_时尚书架) {
			fur_data.type = FurnitureType.书架;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 10;
			fur_data.Price = 1400;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.衣柜_木质柜子) {
			fur_data.type = FurnitureType.衣柜;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 500;
			fur_data.unlock_level = 1;
		} else if (type == FurnitureSubType.衣柜_黑白时尚柜) {
			fur_data.type = FurnitureType.衣柜;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 6;
			fur_data.Price = 1500;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.衣柜_洁白简约柜) {
			fur_data.type = FurnitureType.衣柜;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 10;
			fur_data.Price = 2500;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.梳妆柜) {
			fur_data.type = FurnitureType.梳妆柜;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 10;
			// FaceScoreEffect is summed into room_face_score_add and then goes through
			// get_face_score_add_from_FaceScoreFurniture.
			fur_data.FaceScoreEffect = 10;
			fur_data.Price = 2000;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.立灯_朴素立灯) {
			fur_data.type = FurnitureType.立灯;
			fur_data.BrightnessEffect = 4;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 1;
			fur_data.Price = 200;
			fur_data.unlock_level = 0;
		} else if (type == FurnitureSubType.立灯_木杆立灯) {
			fur_data.type = FurnitureType.立灯;
			fur_data.BrightnessEffect = 6;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 450;
			fur_data.unlock_level = 1;
		} else if (type == FurnitureSubType.立灯_现代立灯) {
			fur_data.type = FurnitureType.立灯;
			fur_data.BrightnessEffect = 7;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 3;
			fur_data.Price = 1000;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.立灯_时尚立灯) {
			fur_data.type = FurnitureType.立灯;
			fur_data.BrightnessEffect = 8;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 4;
			fur_data.Price = 1800;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.壁灯_金属弧壁灯) {
			fur_data.type = FurnitureType.壁灯;
			fur_data.BrightnessEffect = 4;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 4;
			fur_data.Price = 600;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.壁灯_双排壁灯) {
			fur_data.type = FurnitureType.壁灯;
			fur_data.BrightnessEffect = 8;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 6;
			fur_data.Price = 1200;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.壁灯_优雅壁灯) {
			fur_data.type = FurnitureType.壁灯;
			fur_data.BrightnessEffect = 6;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 8;
			fur_data.Price = 1200;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.电视) {
			fur_data.type = FurnitureType.电视;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 8;
			fur_data.Price = 3500;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.音响) {
			fur_data.type = FurnitureType.音响;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 10;
			fur_data.Price = 1200;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.空调) {
			fur_data.type = FurnitureType.空调;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 5;
			fur_data.BeautyEffect = 1;
			fur_data.Price = 2500;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.饮水机) {
			fur_data.type = FurnitureType.饮水机;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 3;
			fur_data.BeautyEffect = 0;
			fur_data.Price = 1000;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.玩偶_小狐狸玩偶) {
			fur_data.type = FurnitureType.玩偶;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 1;
			fur_data.Price = 200;
			fur_data.unlock_level = 1;
		} else if (type == FurnitureSubType.玩偶_兔子玩偶) {
			fur_data.type = FurnitureType.玩偶;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 3;
			fur_data.Price = 500;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.玩偶_小肥独角兽) {
			fur_data.type = FurnitureType.玩偶;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 3;
			fur_data.Price = 500;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.玩偶_泰迪熊A) {
			fur_data.type = FurnitureType.玩偶;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 5;
			fur_data.Price = 750;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.玩偶_泰迪熊B) {
			fur_data.type = FurnitureType.玩偶;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 5;
			fur_data.Price = 750;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.盆栽_竹子) {
			fur_data.type = FurnitureType.盆栽;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 3;
			fur_data.Price = 750;
			fur_data.unlock_level = 0;
		} else if (type == FurnitureSubType.盆栽_仙人掌) {
			fur_data.type = FurnitureType.盆栽;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 500;
			fur_data.unlock_level = 0;
		} else if (type == FurnitureSubType.盆栽_蕨类植物) {
			fur_data.type = FurnitureType.盆栽;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 500;
			fur_data.unlock_level = 0;
		} else if (type == FurnitureSubType.盆栽_常春藤) {
			fur_data.type = FurnitureType.盆栽;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 500;
			fur_data.unlock_level = 0;
		} else if (type == FurnitureSubType.盆栽_滴水观音) {
			fur_data.type = FurnitureType.盆栽;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 500;
			fur_data.unlock_level = 0;
		} else if (type == FurnitureSubType.盆栽_小白花) {
			fur_data.type = FurnitureType.盆栽;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 1;
			fur_data.Price = 250;
			fur_data.unlock_level = 0;
		} else if (type == FurnitureSubType.盆栽_棕榈) {
			fur_data.type = FurnitureType.盆栽;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 3;
			fur_data.Price = 750;
			fur_data.unlock_level = 0;
		} else if (type == FurnitureSubType.盆栽_尖叶植物) {
			fur_data.type = FurnitureType.盆栽;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 500;
			fur_data.unlock_level = 0;
		} else if (type == FurnitureSubType.盆栽_小叶植物) {
			fur_data.type = FurnitureType.盆栽;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 500;
			fur_data.unlock_level = 0;
		} else if (type == FurnitureSubType.盆栽_高挑植物) {
			fur_data.type = FurnitureType.盆栽;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 3;
			fur_data.Price = 750;
			fur_data.unlock_level = 0;
		} else if (type == FurnitureSubType.盆栽_热带植物) {
			fur_data.type = FurnitureType.盆栽;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 1;
			fur_data.Price = 250;
			fur_data.unlock_level = 0;
		} else if (type == FurnitureSubType.落地镜_简约穿衣镜) {
			fur_data.type = FurnitureType.落地镜;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 2;
			// Mirrors add FaceScoreEffect like the dresser; each one's contribution passes through
			// the same log curve, so bonuses flatten as more are added.
			fur_data.FaceScoreEffect = 6;
			fur_data.Price = 800;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.落地镜_红色时尚穿衣镜) {
			fur_data.type = FurnitureType.落地镜;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 3;
			fur_data.FaceScoreEffect = 4;
			fur_data.Price = 800;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.壁镜_朴实壁镜) {
			fur_data.type = FurnitureType.壁镜;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 0;
			fur_data.FaceScoreEffect = 6;
			fur_data.Price = 500;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.壁镜_爱美丽壁镜) {
			fur_data.type = FurnitureType.壁镜;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 1;
			fur_data.FaceScoreEffect = 5;
			fur_data.Price = 500;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.壁镜_优雅化妆壁镜) {
			fur_data.type = FurnitureType.壁镜;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 0;
			fur_data.FaceScoreEffect = 8;
			fur_data.Price = 850;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.健身器材_急速跑步机) {
			fur_data.type = FurnitureType.健身器材;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 0;
			// Fitness equipment is the positive counterweight to the negative FitEffect of sofas
			// and beds.
			fur_data.FitEffect = 10;
			fur_data.Price = 1200;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.健身器材_动力健身器) {
			fur_data.type = FurnitureType.健身器材;
			fur_data.BrightnessEffect = 0;
			// A negative ComfortEffect can make the summed comfort negative; update_room_data
			// floors it at 0, so it never yields a multiplier below 1.
			fur_data.ComfortEffect = -4;
			fur_data.BeautyEffect = 0;
			fur_data.FitEffect = 14;
			fur_data.Price = 1200;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.挂饰_几何挂饰) {
			fur_data.type = FurnitureType.挂饰;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 1;
			fur_data.Price = 250;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.挂饰_海洋生物挂件) {
			fur_data.type = FurnitureType.挂饰;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 500;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.挂饰_几何挂钟) {
			fur_data.type = FurnitureType.挂饰;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 1;
			fur_data.Price = 250;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.挂饰_童心挂饰) {
			fur_data.type = FurnitureType.挂饰;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 4;
			fur_data.Price = 1000;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.挂饰_猫猫挂饰) {
			fur_data.type = FurnitureType.挂饰;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 500;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.挂饰_海洋之星) {
			fur_data.type = FurnitureType.挂饰;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 3;
			fur_data.Price = 750;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.挂饰_小鱼儿) {
			fur_data.type = FurnitureType.挂饰;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 3;
			fur_data.Price = 750;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.挂饰_鲨鱼挂钩) {
			fur_data.type = FurnitureType.挂饰;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 500;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.挂饰_海浪挂钩) {
			fur_data.type = FurnitureType.挂饰;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 500;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.挂饰_海鸥挂钩) {
			fur_data.type = FurnitureType.挂饰;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 500;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.背景布_甜心公主) {
			fur_data.type = FurnitureType.背景布;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 500;
			fur_data.unlock_level = 0;
			// Background boards also carry a style, which links the furniture item to an entry
			// type used by bg_board_datas.
			fur_data.bg_board_style = BackgroundBoard.BackgroundBoardStyle.背景布_甜心公主;
		} else if (type == FurnitureSubType.背景布_温馨家居) {
			fur_data.type = FurnitureType.背景布;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 500;
			fur_data.unlock_level = 0;
			fur_data.bg_board_style = BackgroundBoard.BackgroundBoardStyle.背景布_温馨家居;

		} else if (type == FurnitureSubType.背景布_御宅文化) {
			fur_data.type = FurnitureType.背景布;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 500;
			fur_data.unlock_level = 0;
			fur_data.bg_board_style = BackgroundBoard.BackgroundBoardStyle.背景布_御宅文化;

		} else if (type == FurnitureSubType.背景布_大气豪奢) {
			fur_data.type = FurnitureType.背景布;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 500;
			fur_data.unlock_level = 0;
			fur_data.bg_board_style = BackgroundBoard.BackgroundBoardStyle.背景布_大气豪奢;

		} else if (type == FurnitureSubType.背景布_电子竞技) {
			fur_data.type = FurnitureType.背景布;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 500;
			fur_data.unlock_level = 0;
			fur_data.bg_board_style = BackgroundBoard.BackgroundBoardStyle.背景布_电子竞技;

		} else if (type == FurnitureSubType.背景布_风情夜店) {
			fur_data.type = FurnitureType.背景布;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 500;
			fur_data.unlock_level = 0;
			fur_data.bg_board_style = BackgroundBoard.BackgroundBoardStyle.背景布_风情夜店;
		} else if (type == FurnitureSubType.地毯_淡黄纯色地毯) {
			fur_data.type = FurnitureType.地毯;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 1;
			fur_data.Price = 700;
			fur_data.unlock_level = 0;
		} else if (type == FurnitureSubType.地毯_淡黄方纹地毯) {
			fur_data.type = FurnitureType.地毯;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 1400;
			fur_data.unlock_level = 0;
		} else if (type == FurnitureSubType.地毯_时尚地毯) {
			fur_data.type = FurnitureType.地毯;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 3;
			fur_data.Price = 2400;
			fur_data.unlock_level = 1;
		} else if (type == FurnitureSubType.地毯_民族风地毯) {
			fur_data.type = FurnitureType.地毯;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 1;
			fur_data.BeautyEffect = 2;
			fur_data.Price = 2400;
			fur_data.unlock_level = 1;
		} else if (type == FurnitureSubType.地毯_深蓝地毯) {
			fur_data.type = FurnitureType.地毯;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 4;
			fur_data.Price = 3400;
			fur_data.unlock_level = 1;
		} else if (type == FurnitureSubType.地毯_星星地毯) {
			fur_data.type = FurnitureType.地毯;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 5;
			fur_data.Price = 4500;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.地毯_剑背龙地毯) {
			fur_data.type = FurnitureType.地毯;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 5;
			fur_data.Price = 5000;
			fur_data.unlock_level = 2;
		} else if (type == FurnitureSubType.地毯_猫猫地毯) {
			fur_data.type = FurnitureType.地毯;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 6;
			fur_data.Price = 6700;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.地毯_猫爪地毯) {
			fur_data.type = FurnitureType.地毯;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 6;
			fur_data.Price = 6700;
			fur_data.unlock_level = 3;
		} else if (type == FurnitureSubType.地毯_淡黄纯色小地毯) {
			// Last entry in the chain; any sub type not matched above falls through with only the
			// assignments below applied.
			fur_data.type = FurnitureType.地毯;
			fur_data.BrightnessEffect = 0;
			fur_data.ComfortEffect = 0;
			fur_data.BeautyEffect = 0;
			fur_data.Price = 400;
			fur_data.unlock_level = 0;
		}

		// These three assignments run for every sub type, so a restored item always gets its saved
		// stock flag, rotation and position.
		fur_data.inStock = in_stock;
		fur_data.rotate_state = rotation_state;

		fur_data.pos = pos;

		return fur_data;

	}

}
