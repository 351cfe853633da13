/*
 * Serves as a process-wide static store and toolbox for the game. Static fields hold scene
 * controllers, tuning numbers, test switches, name pools and the current PlayerInfo in self, and
 * many methods here read self. The furniture icon lists are loaded from Resources during type
 * initialization, while the other icon arrays must be assigned before their name lookups are used.
 * Helpers cover scene-graph searches, raycasts, vector and string conversions, random splits,
 * message boxes and day or time text. create_self_archive builds self from a folder under
 * persistentDataPath/Archives, and the zip methods pack or unpack every archive folder there.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using System;
using System.Text;
using System.Linq;
using System.IO.Compression;

/// <summary>
/// Every member is static, so values live for the whole process and survive scene loads until some
/// code overwrites them.
/// </summary>
public class Globals{

	public static AudioClip previous_safehouse_bgm;
	public static bl_AllSettingsPro AllSettings;
	public static InputMgr input;
	public static BGMPlayer bgm_player;
	public static AsyncLoad asyncLoad;
	public static TipDisplayManager tipDisplay;
	public static LevelController LevelController;
	public static Rewired.InputManager input_mgr;
	public static OfficeScene office_scene;
	public static TitleSceneController title_scene_controller;
	public static LoadingSceneLevelController loadingLevelController;
	public static Material body_dissolve_mat;
	public static int last_day;
	public static float in_game_time_since_start;
	/// <summary>
	/// Read by GetTimeLastStr as a multiplier on its seconds argument; with the default of 0 every
	/// span becomes zero and that method prints just "1H".
	/// </summary>
	public static float game_reality_time_rate;

	#region normal const
	/// <summary>
	/// chinese shares value 0 with schinese, so the two compare equal and turning 0 back into a
	/// name yields only one of them.
	/// </summary>
	public enum Languages{schinese=0,english=1,tchinese=2,japanese=3,spanish=4,chinese=schinese};
	public static Languages current_language = Languages.schinese;
	public static bool steam_launch = false;
	public static bool has_seen_harmony_lines = false;
	public static bool test_scroll_text = false; // to display the text caculate time
	public static bool test_random_event = false;
	public static bool test_fans_meeting = false;
	public static bool test_wechat = false;   
	public static bool test_resign = false;
	public static int initial_cash_by_sys = 30000; // 主播吧给的30000启动资金
	public static int initial_cash_by_company = 20000; // 公司给的20000启动资金
	public static int debt_month_have_to_pay = 5;//假设负债到现金小于1的那个月开始，到第5个月就要还款
	public static int receive_debt_cash = (int)50000;
	public static int punish_fee = 10000; // 强制平台分成的罚款
	public static float punish_warning_ratio = 0.8f; // 曝光度到上限的这个比例时平台警告
	public static float supreme_vips_ratio = 0.001f; // 新粉丝中至尊VIP的比例
	public static int basic_gifts_develop_target = 1; // 初始每天的礼物温度目标
	public static int first_kpi_cash = 100000;
	/// <summary>
	/// The Anti-Cheat Toolkit obscured types keep these values encoded in memory and convert
	/// implicitly to and from float or int, so callers use them like plain numbers.
	/// </summary>
	public static ObscuredFloat live_with_talk_program_threshold = 1.0f; // 直播带通告的temperature之和阈值
	public static ObscuredInt uninit_life_value = -10000000; // self没有初始化
	public static ObscuredFloat uninit_value = -10000000; // 游戏中任何没有初始化的数值一律用这个数

	public static ObscuredFloat bad_public_opinion_max = 100.0f;
	public static ObscuredInt live_room_mgr_salary_base = 100;
	public static ObscuredInt live_room_mgr_salary_increase_max = 8500;
	/// <summary>
	/// Both rates are fractions written as percent over 100, giving 0.05 and 0.10.
	/// </summary>
	public static ObscuredFloat live_room_mgr_bad_public_opinion_decrease_base = 5.0f / 100.0f;
	public static ObscuredFloat live_room_mgr_bad_public_opinion_decrease_max = 10.0f / 100.0f;

	/// <summary>
	/// Null until some code assigns it, so readers need a null check.
	/// </summary>
	public static SteamStatsAndAchievements achievements = null;
	public static bool connect_retry = false;
	#endregion

	// test
	#region test const
	public static bool DO_ANTI_PIRACY = false;
	/// <summary>
	/// Like DO_ANTI_PIRACY above, each of these debug switches starts false.
	/// </summary>
	public static bool test_birthday_live = false;
	public static bool test_ceremony = false;
	public static bool test_pay_in_month_end = false;
	public static bool test_cannot_pay = false;
	public static bool test_use_eight_time_speed = false;
	public static bool test_harmonized_erotic_news = false;
	public static bool test_fans_letter = false;
	#endregion

	public static string versionString="1.1";
	public static int level_pass_count = 0;
	/// <summary>
	/// Built during static initialization, so a table exists before any scene code runs.
	/// </summary>
	public static MultiLanguageTable languageTable = new MultiLanguageTable();
	public static List<CanvasData> canvases_cache = new List<CanvasData>();
	public static Vector2 platform_news_generate_duration_range = new Vector2(1.0f, 3.0f);

	#region Ai random var
	public static List<Actor> actors = new List<Actor>();
	public static List<Actor> to_add_actors = new List<Actor>();
	#endregion

	public static MouseOnObject tooltip_mouse_on_object = null;
	/// <summary>
	/// get_game_days counts years from the same year, but it uses its own literal and not this
	/// field.
	/// </summary>
	public static System.DateTime date_at_first = new System.DateTime(2018, 1, 1);
	public static bool no_more_tip_in_arrange = false;

	#region logic for load stuff
	/// <summary>
	/// Returns a fresh list of every Sprite under the Resources path UI/Icon_furniture_type; an
	/// empty or absent folder gives an empty list, not null.
	/// </summary>
	private static List<UnityEngine.Sprite> load_furniture_type_icon_sprites()
	{
		List<UnityEngine.Sprite> sprites = new List<UnityEngine.Sprite>();
		Sprite[] ss = Resources.LoadAll<Sprite>("UI/Icon_furniture_type");
		foreach (Sprite s in ss)
		{
			sprites.Add(s);
		}
		return sprites;
	}

	/// <summary>
	/// Same as the type loader but reads UI/Icon_furniture_list, which feeds the subtype lookup.
	/// </summary>
	private static List<UnityEngine.Sprite> load_furniture_subtype_icon_sprites()
	{
		List<UnityEngine.Sprite> sprites = new List<UnityEngine.Sprite>();
		Sprite[] ss = Resources.LoadAll<Sprite>("UI/Icon_furniture_list");
		foreach (Sprite s in ss)
		{
			sprites.Add(s);
		}
		return sprites;
	}
	/// <summary>
	/// These initializers run during Globals type initialization, before the first access to a
	/// static field, so both icon folders are loaded once and then shared by every lookup.
	/// </summary>
	public static List<UnityEngine.Sprite> furniture_type_icon_sprites = load_furniture_type_icon_sprites();
	public static List<UnityEngine.Sprite> furniture_subtype_icon_sprites = load_furniture_subtype_icon_sprites();
	/// <summary>
	/// Chooses the icon in three passes: the lock icon when unlocked is false, then a shared table
	/// icon for the two desk types, then a name built from the enum. A pass that finds nothing
	/// falls through to the next one, and the result is null when no sprite matches.
	/// </summary>
	public static UnityEngine.Sprite get_furniture_sprite_by_type(FurnitureType type, bool unlocked = true)
	{
		string name = "icon_furniture_" + type.ToString();
		// When the lock sprite is missing from the folder, a locked item shows its normal type
		// icon instead.
		if (!unlocked)
		{
			for (int i = 0; i < furniture_type_icon_sprites.Count; i++)
			{
				if (furniture_type_icon_sprites[i].name == "icon_furniture_unlocked")
				{
					return furniture_type_icon_sprites[i];
				}
			}
		}
		// Both desk enum values map to the single sprite named icon_furniture_桌子, so 直播用桌 never
		// needs a sprite of its own.
		if (type == FurnitureType.桌子 || type == FurnitureType.直播用桌 )
		{
			for (int i = 0; i < furniture_type_icon_sprites.Count; i++)
			{
				if (furniture_type_icon_sprites[i].name == "icon_furniture_桌子")
				{
					return furniture_type_icon_sprites[i];
				}
			}
		}
		// General case: FurnitureType.X looks for the sprite named "icon_furniture_X", matching
		// exactly and case-sensitively.
		for (int i = 0; i < furniture_type_icon_sprites.Count; i++)
		{
			if (furniture_type_icon_sprites[i].name == name)
			{
				return furniture_type_icon_sprites[i];
			}
		}
		return null;
	}

	/// <summary>
	/// Builds "icon_furniture_" plus the subtype name and returns the first sprite with that exact
	/// name from the subtype list, or null.
	/// </summary>
	public static UnityEngine.Sprite get_furniture_icon_by_subtype(FurnitureSubType type)
	{
		string name = "icon_furniture_" + type.ToString();
		foreach (Sprite s in furniture_subtype_icon_sprites)
		{
			if (s.name == name)
			{
				return s;
			}
		}
		return null;
	}
	#endregion

	#region read resource logic
	/// <summary>
	/// Stays null until assigned; GetGiftSpriteByName reads its Length, so the array must be set
	/// before the first lookup.
	/// </summary>
	public static UnityEngine.Sprite[] gift_icon_sprites;
	/// <summary>
	/// Linear scan that returns the first sprite whose name matches exactly, or null when none
	/// does.
	/// </summary>
	public static UnityEngine.Sprite GetGiftSpriteByName(string name)
	{
		for (int i = 0; i < gift_icon_sprites.Length; i++)
		{
			if (gift_icon_sprites[i].name == name)
			{
				return gift_icon_sprites[i];
			}
		}
		return null;
	}

	/// <summary>
	/// Same contract as the gift icons: assign the array before calling the lookup below, which
	/// returns the first exact name match or null.
	/// </summary>
	public static UnityEngine.Sprite[] snack_icon_sprites;
	public static UnityEngine.Sprite GetSnackSpriteByName(string name)
	{
		for (int i = 0; i < snack_icon_sprites.Length; i++)
		{
			if (snack_icon_sprites[i].name == name)
			{
				return snack_icon_sprites[i];
			}
		}
		return null;
	}

	/// <summary>
	/// Same assign-before-lookup rule as the arrays above.
	/// </summary>
	public static UnityEngine.Sprite[] boss_ability_option_sprites;
	public static UnityEngine.Sprite GetBossAbilityOptionSpriteByName(string name)
	{
		for (int i = 0; i < boss_ability_option_sprites.Length; i++)
		{
			if (boss_ability_option_sprites[i].name == name)
			{
				return boss_ability_option_sprites[i];
			}
		}
		return null;
	}

	/// <summary>
	/// Same assign-before-lookup rule; the lookup returns null when no name matches.
	/// </summary>
	public static UnityEngine.Sprite[] special_fans_news_sprites;
	public static UnityEngine.Sprite GetSpeicalFansNewsSpriteByName(string name)
	{
		for (int i = 0; i < special_fans_news_sprites.Length; i++)
		{
			if (special_fans_news_sprites[i].name == name)
			{
				return special_fans_news_sprites[i];
			}
		}
		return null;
	}
	#endregion

	#region some util functions
	/// <summary>
	/// Splits total_num into count random positive parts: every slot starts at 1 and each remaining
	/// unit goes to a random slot. For total 10 and count 3 the slots start at 1,1,1 and get 7 more
	/// units, for a sum of 10. When total_num is below count the loop never runs and the sum is
	/// count, not total_num.
	/// </summary>
	public static int[] get_random_add_nums_by_total_num(int total_num, int count)
	{
		int[] rand = new int[count];
		int start_count = count;
		for (int i = 0; i < count; ++i)
		{
			rand[i] = 1;
		}
		// The counter starts at count because the initial 1s have already used count units.
		for (; start_count < total_num; ++start_count)
		{
			int rand_idx = UnityEngine.Random.Range(0, count);
			rand[rand_idx]++;
		}
		return rand;
	}
	
     /// <summary>
     /// Gives each persona a share of 0.1, then hands further 0.1 steps to random personas while
     /// the running total is below 1.0. For 3 personas the start is 0.3, and about seven more steps
     /// bring it up to 1.0. With ten or more personas no step is added, and the shares sum to
     /// persona_count × 0.1.
     /// </summary>
     public static float[] get_random_persona_traffic_ratio_list_by_persona_count(int persona_count) 
     {
         float[] ratio_list = new float[persona_count];
         float start_count = persona_count * 0.1f;
         for (int i = 0; i < persona_count; ++i)
         {
             ratio_list[i] = 0.1f;
         }
         // Float accumulation of 0.1 can land just under or over a whole step, so the final total
         // is only approximately 1.0.
         for (; start_count < 1.0f; start_count += 0.1f)
         {
             int rand_idx = UnityEngine.Random.Range(0, persona_count);
             ratio_list[rand_idx] += 0.1f;
         }
         return ratio_list;
     }

	/// <summary>
	/// Logs the current stack trace and then the message as errors when the condition is false;
	/// execution always continues, nothing is thrown.
	/// </summary>
	public static void Assert(bool boolean, string msg = "")
	{
		if (!boolean)
		{
			Debug.LogError(StackTraceUtility.ExtractStackTrace());
			Debug.LogError(msg);
		}
	}

	/// <summary>
	/// Casts a ray from the camera through a screen point, up to 10000 units, against only the
	/// layers in layermask. It returns the component T on the hit collider's object or on one of
	/// its parents, and null on a miss or when none of them has T.
	/// </summary>
	public static T FingerRayToObj<T>(Camera camera, int layermask, Vector2 finger_pos) where T : Component
	{
		RaycastHit hitInfo;
		Ray camRay = camera.ScreenPointToRay(finger_pos);
		if (Physics.Raycast(camRay, out hitInfo, 10000f, layermask))
		{
			T obj = hitInfo.collider.gameObject.GetComponent<T>();
			// Colliders often sit on child objects of the object that carries the script, so the
			// search climbs the hierarchy.
			if (obj == null)
			{
				obj = hitInfo.collider.gameObject.GetComponentInParent<T>();
			}
			return obj;
		}
		return null;
	}

	/// <summary>
	/// Transform.Find matches only direct children by name, or a slash-separated path such as
	/// "Panel/Button"; deeper descendants need the other helpers.
	/// </summary>
	public static GameObject getChildGameObject(GameObject fromGameObject, string withName) {

		Transform t = fromGameObject.transform.Find(withName);

		if (t) return t.gameObject;
		return null;
	}

	/// <summary>
	/// Searches the root and every descendant, including inactive ones, and returns the first T
	/// whose GameObject has exactly this name, in GetComponentsInChildren order.
	/// </summary>
	public static T getChildGameObject<T>(GameObject fromGameObject, string withName) where T : Component { 

		T[] ts = fromGameObject.GetComponentsInChildren<T>(true); 

		foreach (T t in ts){
			if (t.gameObject.name == withName) return t;
		}
		return null;
	}

	/// <summary>
	/// Unlike the generic overload, this one skips inactive objects because GetComponentsInChildren
	/// is called without includeInactive; the root itself can match.
	/// </summary>
	public static GameObject getDeepChildGameObject(GameObject fromGameObject, string withName) {
		Transform[] trs= fromGameObject.transform.GetComponentsInChildren<Transform>(); 

		foreach (Transform t in trs){
			if (t.name == withName) return t.gameObject;
		}
		return null;
	}

	/// <summary>
	/// Collects the root and every descendant, inactive ones included, whose layer equals the given
	/// layer index (not a mask).
	/// </summary>
	public static List<GameObject> GetObjectsInLayer(GameObject root, int layer)	{
		List<GameObject> obs = new List<GameObject>();

		foreach (Transform t in root.GetComponentsInChildren(typeof(Transform), true)) {
			if (t.gameObject.layer == layer)
				obs.Add(t.gameObject);
		}
		return obs;
	}

	// get all of the objects in root that have the tag name
	public static List<GameObject> GetObjectsOfTag(GameObject root, string tag){
		// The root and inactive descendants are included, and tags are compared as plain strings,
		// so an untagged object matches only "Untagged".
		List<GameObject> obs = new List<GameObject>();
		foreach (Transform t in root.GetComponentsInChildren(typeof(Transform), true)) {
			if (t.gameObject.tag == tag)
				obs.Add(t.gameObject);
		}
		return obs;
	}

	/// <summary>
	/// Turns the first EventSystem found in the scene on or off, which stops or resumes UI pointer
	/// and navigation handling.
	/// </summary>
	public static void EnableAllInput(bool enabled)
	{
		GameObject.FindObjectOfType<EventSystem>().enabled = enabled;
	}

	/// <summary>
	/// Parses the "(x, y, z)" text form: it drops the first and last characters and splits on
	/// commas, and float.Parse uses the current culture's decimal separator.
	/// </summary>
	public static Vector3 StringToVector3(string value)
	{
		// For "(1.5, 2, 3)" the inner text is "1.5, 2, 3", the split gives "1.5", " 2" and " 3",
		// and float.Parse accepts the leading spaces.
		string[] new_value = value.Substring(1, value.Length - 2).Split(',');
		float x = float.Parse(new_value[0]);
		float y = float.Parse(new_value[1]);
		float z = float.Parse(new_value[2]);

		return new Vector3(x, y, z);
	}

	/// <summary>
	/// Compares each axis separately, and the bound is inclusive: with precision 0.01 an axis
	/// difference of exactly 0.01 still counts as equal.
	/// </summary>
	public static bool Vector3AlmostEqual(Vector3 v1, Vector3 v2, float precision)
	{
		bool equal = true;
		if (Mathf.Abs(v1.x - v2.x) > precision)
		{
			equal = false;
		}
		if (Mathf.Abs(v1.y - v2.y) > precision)
		{
			equal = false;
		}
		if (Mathf.Abs(v1.z - v2.z) > precision)
		{
			equal = false;
		}
		return equal;
	}

	/// <summary>
	/// Two-axis version of the check above, with the same inclusive bound.
	/// </summary>
	public static bool Vector2AlmostEqual(Vector2 v1, Vector2 v2, float precision)
	{
		bool equal = true;
		if (Mathf.Abs(v1.x - v2.x) > precision)
		{
			equal = false;
		}
		if (Mathf.Abs(v1.y - v2.y) > precision)
		{
			equal = false;
		}
		return equal;
	}

	/// <summary>
	/// Registers a pointer callback on an EventTrigger for one event type, such as PointerClick.
	/// </summary>
	public static void AddEventTrigger(EventTrigger eventTrigger, UnityAction<PointerEventData> action, EventTriggerType triggerType)
	{
		EventTrigger.TriggerEvent trigger = new EventTrigger.TriggerEvent();
		// The PointerEventData is built once at registration, with pointerEnter set to the
		// trigger's own object, and this one instance is reused for every firing.
		PointerEventData eventData = new PointerEventData(GameObject.FindObjectOfType<EventSystem>());
		eventData.pointerEnter = eventTrigger.gameObject;

		// The data argument delivered by the trigger is ignored and the prebuilt eventData is
		// passed on, so the action does not see the live pointer position or button.
		trigger.AddListener((data) =>
		{
			action.Invoke(eventData);
		});

		EventTrigger.Entry entry = new EventTrigger.Entry()
		{
			callback = trigger,
			eventID = triggerType
		};
		// The entry is appended, so calling this twice for the same type makes the action run
		// twice per event.
		eventTrigger.triggers.Add(entry);
	}

	/// <summary>
	/// Tracks every box made by MessageBox so ClearMsgBoxList can destroy them together.
	/// </summary>
	public static List<MsgBox> msgboxList = new List<MsgBox>();
	/// <summary>
	/// Destroys every tracked box and then empties the list, so a later clear does not touch
	/// destroyed objects.
	/// </summary>
	public static void ClearMsgBoxList()
	{
		foreach(var iter in msgboxList)
		{
			// Destroys the GameObject one level above the MsgBox component, which removes the
			// instantiated UI along with the box.
			GameObject.Destroy(iter.transform.parent.gameObject);
		}
		msgboxList.Clear();
	}


	/// <summary>
	/// Instantiates the Resources prefab UI/MsgBox, fills it through Msg with the text, the
	/// optional yes callback and the cancel flag, and records it in msgboxList. The box stays in
	/// the list until ClearMsgBoxList runs.
	/// </summary>
	public static MsgBox MessageBox(string text, UnityAction yesAction = null, bool bNeedCancel = false)
	{
		GameObject messagePrefab = Resources.Load("UI/MsgBox") as GameObject;
		// The MsgBox script sits on a child of the prefab root, so it is found with
		// GetComponentInChildren.
		MsgBox mb = GameObject.Instantiate(messagePrefab).GetComponentInChildren<MsgBox>();
		mb.Msg(text, yesAction, bNeedCancel);
		msgboxList.Add(mb);
		return  mb;
	}

	/// <summary>
	/// Cuts the string at the first "(": "Chair(Clone)" gives "Chair", while "Chair (Clone)" keeps
	/// a trailing space as "Chair ". A string without "(" comes back unchanged.
	/// </summary>
	public static string StripCloneString(string s)
	{
		int index = s.IndexOf("(");
		if (index == -1) return s;
		else return s.Substring(0, index);
	}

	/// <summary>
	/// Turns the unsigned 0–180 angle from a to b into a 0–360 value using the z sign of their
	/// cross product. For a=(1,0,0) and b=(0,1,0) the cross z is 1, so the 90 becomes 270; swapping
	/// them gives cross z -1 and 90.
	/// </summary>
	public static float Angle(Vector3 a, Vector3 b)
	{
		float angle = Vector3.Angle(a.normalized, b);
		// Only the z component is used, so the turn direction is judged in the XY plane.
		float direction = Vector3.Cross(a, b).z > 0 ? -1 : 1;
		if (direction == -1)
		{
			angle = 360 - angle;
		}
		return angle;
	}

	/// <summary>
	/// Truncates toward zero to one decimal by scaling to an int: 2.37 → 23 → 2.3 and -2.37 → -23 →
	/// -2.3. Values beyond int range after scaling do not survive the cast.
	/// </summary>
	public static float Floor(float value)
	{
		int new_value = (int)(value * 10.0f);
		float ret = new_value / 10.0f;
		return ret;
	}

	/// <summary>
	/// Two-decimal version: 2.379 → 237 → 2.37.
	/// </summary>
	public static float Floor2(float value)
	{
		int new_value = (int)(value * 100.0f);
		float ret = new_value / 100.0f;
		return ret;
	}

	/// <summary>
	/// Packs the vectors as x,y,z floats in list order and block-copies their raw bytes in the
	/// machine's byte order. Two vectors become six floats, 24 bytes.
	/// </summary>
	public static byte[] ConvertVector3ToByteArray(List<Vector3> poses)
	{
		float[] values = new float[3 * poses.Count];
		int start_idx = 0;
		foreach (Vector3 v in poses)
		{
			values[start_idx++] = v.x;
			values[start_idx++] = v.y;
			values[start_idx++] = v.z;
		}
		var byteArray = new byte[3 * poses.Count * sizeof(float)];
		Buffer.BlockCopy(values, 0, byteArray, 0, byteArray.Length);
		return byteArray;
	}

	/// <summary>
	/// Reverses ConvertVector3ToByteArray by reading consecutive 4-byte floats in x, y, z order,
	/// assuming the byte order they were written in.
	/// </summary>
	public static List<Vector3> ConvertByteArrayToVector3List(byte[] bytes)
	{
		List<Vector3> vectors = new List<Vector3>();
		int bytes_size = bytes.Length;
		int array_size = bytes_size / 4;
		// Only whole triples are read: 28 bytes hold 7 floats, giving vectors from floats 0–2 and
		// 3–5, while float 6 is dropped.
		for (int i = 0; i + 2 < array_size; )
		{
			Vector3 v = Vector3.zero;
			v.x = BitConverter.ToSingle(bytes, i * 4);
			++i;
			v.y = BitConverter.ToSingle(bytes, i * 4);
			++i;
			v.z = BitConverter.ToSingle(bytes, i * 4);
			++i;
			vectors.Add(v);
		}
		return vectors;
	}

	/// <summary>
	/// The min test runs first, so when min is above max any value below min returns min.
	/// </summary>
	public static double Clamp(double value, double min, double max)
	{
		return value < min ? min : value > max ? max : value;
	}

	// forbid out player's steam pluse
	public static void PiracyForceQuit()
	{
		// Application.Quit ends a player build; inside the editor it has no effect.
		Application.Quit();
	}

	/// <summary>
	/// Scales the rect size by lossyScale and places the rect so transform.position is its centre:
	/// a 100×50 rect at scale 2 located at (400,300) gives a 200×100 rect starting at (300,250).
	/// </summary>
	public static Rect RectTransformToScreenSpace(RectTransform transform)
	{
		Vector2 size = Vector2.Scale(transform.rect.size, transform.lossyScale);
		return new Rect((Vector2)transform.position - (size * 0.5f), size);
	}

	/// <summary>
	/// Yaw in degrees from +Z toward +X, in -180..180, with y ignored: (0,0,1) gives 0, (1,0,0)
	/// gives 90 and (-1,0,0) gives -90.
	/// </summary>
	public static float HorizontalAngle(Vector3 direction)
	{
		return Mathf.Atan2(direction.x, direction.z) * Mathf.Rad2Deg;
	}

	/// <summary>
	/// Picks an index in [0,length) that differs from the previous one stored in originPrevRandNum
	/// and saves the pick back through the ref. For length 3 and previous 1, a draw of 1 is
	/// rejected and a draw of 2 is stored and returned.
	/// </summary>
	public static int GetNoRepeatRandomNumber(ref int originPrevRandNum, int length)
	{
		// With zero or one choices no different index exists, so the method returns 0 and stores
		// it instead of drawing.
		if (length <= 1)
		{
			originPrevRandNum = 0;
			return 0;
		}
		int nextRandom = UnityEngine.Random.Range(0, length);
		if (originPrevRandNum != nextRandom)
		{
			originPrevRandNum = nextRandom;
			return nextRandom;
		}
		else
		{

			// A repeat draws again by recursion; the chance of hitting the same value each time
			// shrinks geometrically, so the depth is normally small.
			nextRandom = GetNoRepeatRandomNumber(ref originPrevRandNum, length);
			return nextRandom;

		}
	}

	/// <summary>
	/// Loads the whole Resources folder UI/插图_突发事件 on every call and returns the first sprite with
	/// the exact name, or null.
	/// </summary>
	public static UnityEngine.Sprite GetRandomEventPictureByName(string name)
	{
		List<Sprite> sprites = new List<Sprite>();
		Sprite[] ss = Resources.LoadAll<Sprite>("UI/插图_突发事件");
		foreach (Sprite s in ss)
		{
			sprites.Add(s);
		}
		for (int i = 0; i < sprites.Count; i++)
		{
			if (sprites[i].name == name)
			{
				return sprites[i];
			}
		}
		return null;
	}

	/// <summary>
	/// Projects P onto line AB and clamps the projection to the segment, so the result is always A,
	/// B or a point between them.
	/// </summary>
	public static Vector2 GetClosestPointOnLineSegment(Vector2 A, Vector2 B, Vector2 P) // A,B是线段上的点,P是线段外的一个点
	{
		Vector2 AP = P - A;       //Vector from A to P   
		Vector2 AB = B - A;       //Vector from A to B  

		float magnitudeAB = AB.sqrMagnitude;     //Magnitude of AB vector (it's length squared)     
		float ABAPproduct = Vector2.Dot(AP, AB);    //The dot product of a_to_p and a_to_b     
		// distance is the projection parameter t: for A=(0,0), B=(10,0) and P=(4,3), t = 40/100 =
		// 0.4, giving (4,0); P=(-2,5) gives t=-0.2, so A is returned.
		float distance = ABAPproduct / magnitudeAB; //The normalized "distance" from a to your closest poin 

		if (distance < 0)     //Check if P projection is over vectorAB     
		{
			return A;
		}
		else if (distance > 1)
		{
			return B;
		}
		else
		{
			return A + AB * distance;
		}
	}

	/// <summary>
	/// Formats a span as text such as "1D 2H" or "3H 5M 10S". The seconds are first scaled by
	/// game_reality_time_rate, days appear only when nonzero, and hours always appear.
	/// </summary>
	public static string GetTimeLastStr(float seces, bool only_hours = true) {
		string str_back=string.Empty;
		// TimeSpan.FromSeconds splits the scaled seconds into days, hours, minutes and seconds,
		// each below its next unit.
		TimeSpan ts = TimeSpan.FromSeconds(seces * Globals.game_reality_time_rate);
		if ( ts.Days!=0)
		{
			str_back+=ts.Days.ToString()+"D";
		}
		if(str_back!=string.Empty){
			str_back+=" ";
		}
		// Hours are printed plus one, so 3600 scaled seconds show "2H" and 90000 show "1D 2H".
		str_back+=(ts.Hours+1).ToString()+"H";
		// With only_hours false, minutes and seconds are appended only when nonzero, each preceded
		// by a space.
		if(!only_hours)
		{
			if(ts.Minutes!=0)
			{
				if(str_back!=string.Empty){
					str_back+=" ";
				}
				str_back+=ts.Minutes.ToString()+"M";
			}
			if(ts.Seconds!=0)
			{
				if(str_back!=string.Empty){
					str_back+=" ";
				}
				str_back+=ts.Seconds.ToString()+"S";
			}
		}
		return str_back;
	}

	static string[] Ls_ShZ = new string[] { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖", "拾" };
	static string[] Ls_DW_Zh = new string[] { "元", "拾", "佰", "仟", "万", "拾", "佰", "仟", "亿", "拾", "佰", "仟", "万" };
	static string[] Num_DW = new string[] { "", "拾", "佰", "仟", "万", "拾", "佰", "仟", "亿", "拾", "佰", "仟", "万" };
	static string[] Ls_DW_X = new string[] { "角", "分" };

	/// <summary>
	/// Produces uppercase Chinese money text in three passes: a custom numeric format puts a letter
	/// marker after each digit, a regex thins zeros and markers, and a lookup turns each remaining
	/// character into a Chinese glyph.
	/// </summary>
	private static string ConvertToChinese(double x)
	{
		string sQuotation = x.ToString("#L#E#D#C#K#E#D#C#J#E#D#C#I#E#D#C#H#E#D#C#G#E#D#C#F#E#D#C#.0B0A");   //添加#D#C用于区分个位和十位，因为这个需要加“零”

		// Only the named groups b and z survive the replacement, so each matched run shrinks to at
		// most one group letter from F–L plus one zero, and leading zeros and markers are removed.
		string AfterConvert = System.Text.RegularExpressions.Regex.Replace(sQuotation, @"((?<=-|^)[^1-9]*)|((?'z'0)[0A-E]*((?=[1-9])|(?'-z'(?=[F-L\.]|$))))|((?'b'[F-L])(?'z'0)[0A-L]*((?=[1-9])|(?'-z'(?=[\.]|$))))", "${b}${z}");
		// Each character indexes the lookup string by its code minus '-': the digit '0' is 3 past
		// '-' and gives 零, '.' gives 元, and 'A' is 20 past it, giving 分.
		return Regex.Replace(AfterConvert, ".", m => "负元空零壹贰叁肆伍陆柒捌玖空空空空空空空分角拾佰仟萬億兆京垓秭穰"[m.Value[0] - '-'].ToString());
	}
	#endregion

	#region AI
	/// <summary>
	/// Depth-first search below parent, excluding parent itself: each child is tested before its
	/// own descendants and before the next sibling. GetChild also returns inactive children, so
	/// inactive objects are included.
	/// </summary>
	public static List<GameObject> FindObjectsWithTag(Transform parent, string tag)
	{
		List<GameObject> taggedGameObjects = new List<GameObject>();

		for (int i = 0; i < parent.childCount; i++)
		{
			Transform child = parent.GetChild(i);
			if (child.tag == tag)
			{
				taggedGameObjects.Add(child.gameObject);
			}
			if (child.childCount > 0)
			{
				taggedGameObjects.AddRange(FindObjectsWithTag(child, tag));
			}
		}
		return taggedGameObjects;
	}
	#endregion

	// for fans
	public static string[] fan_names_libary_front = new string[]{ "不要叫我" , "机智的","猛猛的" , "年少" , "皇甫" , "清" , "爱" , "Hello" , "泡面" , "北方" , "Forever" , "落羽之" , 
		"社会" , "凉拌" , "萌萌的" , "陆" , "冲浪的" , "七月的" , "刚猛" , "我爱" , "苏" , "爱吃火锅的" , "不一样的" ,  "搞事情的" , 
		"星期六的" , "屠" , "虾米" , "重铸的" , "有信仰的" , "我要" , "老子是个" , "黑曼巴" , "宇宙无敌" , "卖艺的" , "俺叫" , "废柴" , 
		"香草味的" , "Super" , "暴力的" , "青柠" , "影子" , "单恋" , "Kiss" , "小小小小" , "喜欢" , "两仪" , "沉默" , "十三月" ,  
	    "龙",  "沉迷游戏的", "知性", "哲学", "二姨的", "嫂子的", "蓦然回首", "无情", "痴情", "帅气", "不朽的", "西北", "东北", 
		"裆下有", "林婉的", "请不要叫我", "萌萌的", "奶油" , "咸鱼"};

	/// <summary>
	/// Names are built as one front entry plus one end entry, so N front and M end words give at
	/// most N×M names, and a word listed twice in a pool is drawn twice as often.
	/// </summary>
	public static string[] fan_names_libary_end = new string[]{ "是真的菜" ,  "大爷" , "哟哟哟" , "王哥" , "李哥" , "哈密瓜" , "忧桑" , "小伙儿" , "海绵宝宝" , "晚安" , "南瓜灯" ,
		 "奶爸" , "夏天" , "课代表" , "大保镖" , "先生" , "包子" , "三叶草" , "熊熊" , "喵呜" , "少爷" , "胖胖" , "叔" , "大麻雀" , "零" , "皇帝" , "毛毛虫" , 
	    "神" , "冰淇淋" , "大王" , "小迷弟" , "小仙女" , "大叔" , "老虎" , "浪蹄子" , "柯基" , "皮皮怪" , "西瓜" , "蛇皮怪" , "皮皮虾" , "大魔王" , "天" , 
	    "鲲" , "独舞" , "宝贝" , "小阿飞" , "炎术士" , "触手" , "蜡烛" , "土豆" , "咸鱼" , "薪王" , "鸹貔" , "瓜皮" , "大力" , "阿丙" , "饼妹" , "辣辣猪" , 
	    "白狗" , "德玛" , "阿狸" , "哈利路亚" , "鳥" , "黄瓜" , "荼" , "少" , "傲天" , "乌龟" , "浮梦" , "胖次" , "梦" , "大宝贝" , "爷" , "小黄毛" ,
	    "咏叹调" , "西瓜刀" , "死肥宅" , "我是兽" , "苟键国" , "有个呆" , "难爬" , "疯鱼" , "叽叽" , "仙人球" , "段子焦" , "框框" , "太昊" , 
	    "茄子" , "gay王" , "Kenyon" , "囧囧囧囧" , "老方" , "潮" , "菠萝" , "扎克" , "泥鳅" , "穆风" , "米粒" , "多零" , "克莱姆" , "酸" , 
	    "羽落" , "奈何" , "摩卡" , "呀哈哈" , "狼外婆" , "青椒" , "椰子鸡" , "觉喵" , "小宠物"};

	public static string[] donator_list=new string[]{
		"Donor_1","Donor_2","Donor_3","Donor_4","Donor_5","Donor_6","Donor_7","Donor_8","Donor_9","Donor_10",
		"Donor_11","Donor_12","Donor_13","Donor_14","Donor_15","Donor_16","Donor_17","Donor_18","Donor_19","Donor_20",
		"Donor_21","Donor_22","Donor_23","Donor_24","Donor_25","Donor_26","Donor_27","Donor_28","Donor_29","Donor_30",
		"Donor_31","Donor_32","Donor_33","Donor_34","Donor_35","Donor_36","Donor_37","Donor_38","Donor_39","Donor_40",
		"Donor_41","Donor_42","Donor_43","Donor_44","Donor_45","Donor_46","Donor_47","Donor_48","Donor_49","Donor_50",
		"Donor_51","Donor_52","Donor_53","Donor_54","Donor_55","Donor_56","Donor_57","Donor_58","Donor_59","Donor_60",
		"Donor_61","Donor_62","Donor_63","Donor_64","Donor_65","Donor_66","Donor_67","Donor_68","Donor_69","Donor_70",
		"Donor_71","Donor_72","Donor_73","Donor_74","Donor_75","Donor_76","Donor_77","Donor_78","Donor_79","Donor_80",
		"Donor_81","Donor_82","Donor_83","Donor_84","Donor_85","Donor_86","Donor_87","Donor_88","Donor_89","Donor_90",
		"Donor_91","Donor_92","Donor_93","Donor_94","Donor_95","Donor_96","Donor_97","Donor_98","Donor_99","Donor_100",
		"Donor_101","Donor_102","Donor_103","Donor_104","Donor_105","Donor_106","Donor_107","Donor_108","Donor_109","Donor_110",
		"Donor_111","Donor_112","Donor_113","Donor_114","Donor_115","Donor_116","Donor_117","Donor_118","Donor_119","Donor_120",
		"Donor_121","Donor_122","Donor_123","Donor_124","Donor_125","Donor_126","Donor_127","Donor_128","Donor_129","Donor_130",
		"Donor_131","Donor_132","Donor_133","Donor_134","Donor_135","Donor_136","Donor_137","Donor_138","Donor_139","Donor_140",
		"Donor_141","Donor_142","Donor_143","Donor_144","Donor_145","Donor_146","Donor_147","Donor_148","Donor_149","Donor_150",
		"Donor_151","Donor_152","Donor_153","Donor_154","Donor_155","Donor_156","Donor_157","Donor_158","Donor_159","Donor_160",
		"Donor_161","Donor_162","Donor_163","Donor_164","Donor_165","Donor_166","Donor_167","Donor_168","Donor_169","Donor_170",
		"Donor_171","Donor_172","Donor_173","Donor_174","Donor_175","Donor_176","Donor_177","Donor_178","Donor_179","Donor_180",
		"Donor_181","Donor_182","Donor_183","Donor_184","Donor_185","Donor_186","Donor_187","Donor_188","Donor_189","Donor_190",
		"Donor_191","Donor_192","Donor_193","Donor_194","Donor_195","Donor_196","Donor_197","Donor_198","Donor_199","Donor_200",
		"Donor_201","Donor_202","Donor_203","Donor_204","Donor_205","Donor_206","Donor_207","Donor_208","Donor_209","Donor_210",
		"Donor_211","Donor_212","Donor_213","Donor_214","Donor_215","Donor_216","Donor_217","Donor_218","Donor_219","Donor_220",
		"Donor_221","Donor_222","Donor_223","Donor_224","Donor_225","Donor_226","Donor_227","Donor_228","Donor_229","Donor_230",
		"Donor_231","Donor_232","Donor_233","Donor_234","Donor_235","Donor_236","Donor_237","Donor_238","Donor_239","Donor_240",
		"Donor_241","Donor_242","Donor_243","Donor_244","Donor_245","Donor_246","Donor_247","Donor_248","Donor_249","Donor_250",
		"Donor_251","Donor_252","Donor_253","Donor_254","Donor_255","Donor_256","Donor_257","Donor_258","Donor_259","Donor_260",
		"Donor_261","Donor_262","Donor_263","Donor_264","Donor_265","Donor_266","Donor_267","Donor_268","Donor_269","Donor_270",
		"Donor_271","Donor_272","Donor_273","Donor_274","Donor_275","Donor_276","Donor_277","Donor_278","Donor_279","Donor_280",
		"Donor_281","Donor_282","Donor_283","Donor_284","Donor_285","Donor_286","Donor_287","Donor_246","Donor_275","Donor_290",
		"Donor_291","Donor_292","Donor_293","Donor_294","Donor_295","Donor_296","Donor_297","Donor_298","Donor_299","Donor_299",
		"Donor_301","Donor_302","Donor_303","Donor_304","Donor_305","Donor_306","Donor_307","Donor_297","Donor_309","Donor_310",
		"Donor_311","Donor_312","Donor_313","Donor_314","Donor_315","Donor_316","Donor_317","Donor_318","Donor_319","Donor_320",
		"Donor_321","Donor_322","Donor_323","Donor_324","Donor_325","Donor_326","Donor_327","Donor_328","Donor_329","Donor_330",
		"Donor_331","Donor_332","Donor_333","Donor_334","Donor_335","Donor_336","Donor_337","Donor_338","Donor_339","Donor_340",
		"Donor_341","Donor_342","Donor_343","Donor_344","Donor_345","Donor_346","Donor_347","Donor_348","Donor_349","Donor_350",
		"Donor_351","Donor_352","Donor_353","Donor_354","Donor_355","Donor_356","Donor_357","Donor_358","Donor_359","Donor_360",
		"Donor_361","Donor_362","Donor_363","Donor_364","Donor_364","Donor_364","Donor_364","Donor_364","Donor_369","Donor_370",
		"Donor_371","Donor_372","Donor_373","Donor_374","Donor_375","Donor_376","Donor_377","Donor_378","Donor_379","Donor_380",
		"Donor_381","Donor_382","Donor_383","Donor_384","Donor_385","Donor_386","Donor_387","Donor_388","Donor_389","Donor_390",
		"Donor_391","Donor_392","Donor_393","Donor_394","Donor_395","Donor_396","Donor_397","Donor_398","Donor_399","Donor_400",
		"Donor_401","Donor_402","Donor_403","Donor_404","Donor_405","Donor_406","Donor_407","Donor_408","Donor_409","Donor_410",
		"Donor_411","Donor_412","Donor_413","Donor_414","Donor_415","Donor_416","Donor_417","Donor_418","Donor_419","Donor_420",
		"Donor_421","Donor_422","Donor_423","Donor_424","Donor_425","Donor_426","Donor_427","Donor_428","Donor_429","Donor_430",
		"Donor_431","Donor_432","Donor_433","Donor_434","Donor_435","Donor_436","Donor_437","Donor_438","Donor_439","Donor_440",
		"Donor_441","Donor_442","Donor_443","Donor_444","Donor_445","Donor_446","Donor_447","Donor_448","Donor_449","Donor_450",
		"Donor_451","Donor_452","Donor_453","Donor_454","Donor_455","Donor_456","Donor_457","Donor_458","Donor_459","Donor_460",
		"Donor_461","Donor_462","Donor_463","Donor_464","Donor_465","Donor_466","Donor_467","Donor_468","Donor_469","Donor_470",
		"Donor_471","Donor_472","Donor_473","Donor_474","Donor_475","Donor_476","Donor_477","Donor_478","Donor_479","Donor_480",
		"Donor_481","Donor_482","Donor_483","Donor_484","Donor_485","Donor_486","Donor_487","Donor_488","Donor_489","Donor_490",
		"Donor_491","Donor_492","Donor_493","Donor_494","Donor_495","Donor_496","Donor_497","Donor_498","Donor_499","Donor_500",
		"Donor_501","Donor_502","Donor_503","Donor_504","Donor_505","Donor_506","Donor_507","Donor_508","Donor_509","Donor_510",
		"Donor_511","Donor_512","Donor_513","Donor_514","Donor_515","Donor_516","Donor_517","Donor_518","Donor_519","Donor_520",
		"Donor_521","Donor_522","Donor_523","Donor_524","Donor_525","Donor_526","Donor_527","Donor_528","Donor_529","Donor_530",
		"Donor_531","Donor_532","Donor_533","Donor_534","Donor_535","Donor_536","Donor_537","Donor_538","Donor_539","Donor_540",
		"Donor_541","Donor_542","Donor_543","Donor_544","Donor_545","Donor_546","Donor_547","Donor_548","Donor_549","Donor_550",
		"Donor_551","Donor_552","Donor_553","Donor_554","Donor_555","Donor_556","Donor_557","Donor_558","Donor_559","Donor_560",
		"Donor_561","Donor_562","Donor_563","Donor_564","Donor_565","Donor_566","Donor_567","Donor_568","Donor_569","Donor_570",
		"Donor_571","Donor_572","Donor_573","Donor_574","Donor_575","Donor_576","Donor_577","Donor_578","Donor_579","Donor_580",
		"Donor_581","Donor_582","Donor_583","Donor_584","Donor_585","Donor_586","Donor_587","Donor_588","Donor_589","Donor_590",
		"Donor_591","Donor_592","Donor_593","Donor_594","Donor_595","Donor_596","Donor_597","Donor_598","Donor_599","Donor_600",
		"Donor_601","Donor_602","Donor_603","Donor_604","Donor_605","Donor_606","Donor_607","Donor_608","Donor_609","Donor_610",
		"Donor_611","Donor_612","Donor_613","Donor_614","Donor_615","Donor_616","Donor_617","Donor_618","Donor_619","Donor_620",
		"Donor_621","Donor_622","Donor_623","Donor_624","Donor_625","Donor_626","Donor_627","Donor_628","Donor_629","Donor_630",
		"Donor_631","Donor_632","Donor_633","Donor_634","Donor_635","Donor_636","Donor_637","Donor_638","Donor_639","Donor_640",
		"Donor_641","Donor_642","Donor_643","Donor_644","Donor_645","Donor_646","Donor_647","Donor_648","Donor_649","Donor_650",
		"Donor_651","Donor_652","Donor_653","Donor_654","Donor_655","Donor_656","Donor_657","Donor_658","Donor_659","Donor_660",
		"Donor_661","Donor_662","Donor_663","Donor_664","Donor_665","Donor_666","Donor_667","Donor_668","Donor_669","Donor_670",
		"Donor_671","Donor_672","Donor_673","Donor_674","Donor_675","Donor_676","Donor_677","Donor_678","Donor_679","Donor_680",
		"Donor_681","Donor_682","Donor_683","Donor_684","Donor_685","Donor_686","Donor_687","Donor_688","Donor_689","Donor_690",
		"Donor_691","Donor_692","Donor_693","Donor_694","Donor_695","Donor_696","Donor_697","Donor_698","Donor_699","Donor_700",
		"Donor_701","Donor_702","Donor_703","Donor_704","Donor_705","Donor_706","Donor_707","Donor_708","Donor_709","Donor_710",
		"Donor_711","Donor_712","Donor_713","Donor_714","Donor_715","Donor_716","Donor_717","Donor_718","Donor_719","Donor_720",
		"Donor_721","Donor_722","Donor_723","Donor_724","Donor_725","Donor_726","Donor_727","Donor_728","Donor_729","Donor_730",
		"Donor_731","Donor_732","Donor_733","Donor_734","Donor_735","Donor_736","Donor_737","Donor_738","Donor_739","Donor_740",
		"Donor_741","Donor_742","Donor_743","Donor_744","Donor_745","Donor_746","Donor_747","Donor_748","Donor_749","Donor_750",
		"Donor_751","Donor_752","Donor_753","Donor_754","Donor_755","Donor_756","Donor_757","Donor_758","Donor_759","Donor_760",
		"Donor_761","Donor_762","Donor_763","Donor_764","Donor_765","Donor_766","Donor_767","Donor_768","Donor_769","Donor_770",
		"Donor_771","Donor_772","Donor_773","Donor_774","Donor_775","Donor_776","Donor_777","Donor_778","Donor_779","Donor_780",
		"Donor_781","Donor_782","Donor_783","Donor_784","Donor_785","Donor_786","Donor_787","Donor_788","Donor_789","Donor_790",
		"Donor_791","Donor_792","Donor_793","Donor_794","Donor_795","Donor_796","Donor_797","Donor_798","Donor_799","Donor_800",
		"Donor_801","Donor_802","Donor_803","Donor_804","Donor_805","Donor_806","Donor_807","Donor_808","Donor_809","Donor_810",
		"Donor_811","Donor_812","Donor_813","Donor_814","Donor_815","Donor_816","Donor_817","Donor_818","Donor_819","Donor_820",
		"Donor_821","Donor_822","Donor_823","Donor_824","Donor_825","Donor_826","Donor_827","Donor_828","Donor_829","Donor_830",
		"Donor_831","Donor_832","Donor_833","Donor_834","Donor_835","Donor_836","Donor_837","Donor_838","Donor_839","Donor_840",
		"Donor_841","Donor_842","Donor_843","Donor_844","Donor_845","Donor_846","Donor_847","Donor_848","Donor_849","Donor_850",
		"Donor_851","Donor_852","Donor_853","Donor_854","Donor_855","Donor_856","Donor_857","Donor_858","Donor_859","Donor_860",
		"Donor_861","Donor_862","Donor_863","Donor_864","Donor_865","Donor_866","Donor_867","Donor_868","Donor_869","Donor_870",
		"Donor_871","Donor_872","Donor_873","Donor_874","Donor_875","Donor_876","Donor_877","Donor_878","Donor_879","Donor_880",
		"Donor_881","Donor_882","Donor_883","Donor_884","Donor_885","Donor_886","Donor_887","Donor_888","Donor_889","Donor_890",
		"Donor_891","Donor_892","Donor_893","Donor_894","Donor_895","Donor_896","Donor_897","Donor_898","Donor_899","Donor_900",
		"Donor_901","Donor_902","Donor_903","Donor_904","Donor_905","Donor_906","Donor_907","Donor_908","Donor_909","Donor_910",
		"Donor_911","Donor_912","Donor_913","Donor_914","Donor_915","Donor_916","Donor_917","Donor_918","Donor_919","Donor_920",
		"Donor_921","Donor_922","Donor_923","Donor_924","Donor_925","Donor_926","Donor_927","Donor_928","Donor_929","Donor_930",
		"Donor_931","Donor_932","Donor_933","Donor_934","Donor_935","Donor_936","Donor_937","Donor_938","Donor_939","Donor_940",
		"Donor_941","Donor_942","Donor_943","Donor_944","Donor_945","Donor_946","Donor_947","Donor_948","Donor_949","Donor_950",
		"Donor_951","Donor_952","Donor_953","Donor_954","Donor_955","Donor_956","Donor_957","Donor_958","Donor_959","Donor_960",
		"Donor_961","Donor_962","Donor_963","Donor_964","Donor_965","Donor_966","Donor_967","Donor_968","Donor_612","Donor_970",
		"Donor_971","Donor_972","Donor_973","Donor_974","Donor_975","Donor_976","Donor_977","Donor_978","Donor_979","Donor_980",
		"Donor_981","Donor_982","Donor_983","Donor_984","Donor_985","Donor_986","Donor_987","Donor_988","Donor_989","Donor_990",
		"Donor_991","Donor_832","Donor_993","Donor_994","Donor_995","Donor_996","Donor_997","Donor_998","Donor_999","Donor_1000",
		"Donor_1001","Donor_1002","Donor_1003","Donor_1004","Donor_1005","Donor_1006","Donor_1007","Donor_1008","Donor_1009","Donor_1010",
		"Donor_1011","Donor_1012","Donor_1013","Donor_1014","Donor_1015","Donor_1016","Donor_1017","Donor_1018","Donor_1019","Donor_1020",
		"Donor_1021","Donor_1022","Donor_1023","Donor_1024","Donor_1025","Donor_1026","Donor_1027","Donor_1028","Donor_1029","Donor_1030",
		"Donor_1031","Donor_1032","Donor_1033","Donor_1034","Donor_1035","Donor_1036","Donor_1037","Donor_1038","Donor_1039","Donor_1040",
		"Donor_1041","Donor_1042","Donor_1043","Donor_1044","Donor_1045","Donor_1046","Donor_1047","Donor_1048","Donor_1049","Donor_615",
		"Donor_1051","Donor_1052","Donor_1053","Donor_1054","Donor_1055","Donor_1056","Donor_1057","Donor_1058","Donor_1059","Donor_1060",
		"Donor_1061","Donor_1062","Donor_1063","Donor_1064","Donor_1065","Donor_1066","Donor_1067","Donor_1068","Donor_1069","Donor_1070",
		"Donor_1071","Donor_1072","Donor_1073","Donor_1074","Donor_1075","Donor_1076","Donor_1077","Donor_1078","Donor_1079","Donor_1080",
		"Donor_1081","Donor_1082","Donor_1083","Donor_1083","Donor_1085","Donor_1086","Donor_1087","Donor_1088","Donor_1089","Donor_1090",
		"Donor_1091","Donor_1092","Donor_1093","Donor_1094","Donor_614","Donor_1096","Donor_1097","Donor_1098","Donor_1099","Donor_1100",
		"Donor_1101","Donor_1102","Donor_1103","Donor_1104","Donor_1105","Donor_1106","Donor_1107","Donor_1108","Donor_1109","Donor_1110",
		"Donor_1111","Donor_1112","Donor_1113","Donor_1114","Donor_1115","Donor_1116","Donor_1117","Donor_1118","Donor_1119","Donor_1120",
		"Donor_1121","Donor_1122","Donor_1123","Donor_1124","Donor_1125","Donor_1126","Donor_1127","Donor_1128","Donor_1129","Donor_1130",
		"Donor_1131","Donor_1132","Donor_1133","Donor_1134","Donor_1135","Donor_1136","Donor_1137","Donor_1138","Donor_1139","Donor_1140",
		"Donor_1141","Donor_1142","Donor_1143","Donor_1144","Donor_1145","Donor_1146","Donor_1147","Donor_1148","Donor_1149","Donor_1150",
		"Donor_1151","Donor_1152","Donor_414","Donor_1154","Donor_1155","Donor_1156","Donor_1157","Donor_1158","Donor_1159","Donor_1160",
		"Donor_1161","Donor_1162","Donor_1163","Donor_1164","Donor_1165","Donor_1166","Donor_1167","Donor_1168","Donor_1169","Donor_1170",
		"Donor_1171","Donor_1172","Donor_1173","Donor_1174","Donor_1175","Donor_1176","Donor_1177","Donor_1178","Donor_1179","Donor_1180",
		"Donor_1181","Donor_1182","Donor_1181","Donor_1182","Donor_1185","Donor_1186","Donor_619","Donor_1188","Donor_1189","Donor_1190",
		"Donor_1191","Donor_1192","Donor_1193","Donor_1194","Donor_1195","Donor_1196","Donor_1197","Donor_1198","Donor_1199","Donor_1200",
		"Donor_1201","Donor_1202","Donor_1203","Donor_1204","Donor_1205","Donor_1206","Donor_1207","Donor_1208","Donor_1209","Donor_1210",
		"Donor_1211","Donor_1212","Donor_1213","Donor_1214","Donor_1215","Donor_1216","Donor_1217","Donor_1218","Donor_1219","Donor_1220",
		"Donor_1221","Donor_1222","Donor_1223","Donor_1224","Donor_1225","Donor_1226","Donor_1227","Donor_1228","Donor_1229","Donor_1230",
		"Donor_1231","Donor_1232","Donor_1233","Donor_1234","Donor_1235","Donor_1236","Donor_1237","Donor_1238","Donor_1239","Donor_1240",
		"Donor_1241","Donor_1242","Donor_1243","Donor_1244","Donor_1245","Donor_1246","Donor_1247","Donor_1248","Donor_1249","Donor_1250",
		"Donor_1251","Donor_1252","Donor_1253","Donor_1254","Donor_1255","Donor_1256","Donor_1257","Donor_1258","Donor_1259","Donor_1260",
		"Donor_1261","Donor_1262","Donor_1263","Donor_1264","Donor_1265","Donor_1266","Donor_1267","Donor_1268","Donor_1269","Donor_1270",
		"Donor_1271","Donor_1272","Donor_1273","Donor_1274","Donor_1275","Donor_1276","Donor_1277","Donor_1278","Donor_1279","Donor_1280",
		"Donor_1281","Donor_1282","Donor_1283","Donor_1284","Donor_1285","Donor_1286","Donor_1287","Donor_1288","Donor_1289","Donor_1290",
		"Donor_1291","Donor_1292","Donor_1293","Donor_1294","Donor_1295","Donor_1296","Donor_1297","Donor_1298","Donor_1299","Donor_1300",
		"Donor_1301","Donor_1302","Donor_1303","Donor_1304","Donor_1305","Donor_1306","Donor_1307","Donor_1308","Donor_1309","Donor_1310",
		"Donor_1311","Donor_1312","Donor_1313","Donor_1314","Donor_1315","Donor_1316","Donor_1317","Donor_1318","Donor_1319","Donor_1320",
		"Donor_1321","Donor_1322","Donor_1323","Donor_1324","Donor_1325","Donor_1326","Donor_1327","Donor_1328","Donor_1329","Donor_1330",
		"Donor_1331","Donor_1332","Donor_1333","Donor_1334","Donor_1335","Donor_1336","Donor_1337","Donor_1338","Donor_1339","Donor_1340",
		"Donor_1341","Donor_1342","Donor_1343","Donor_1344","Donor_1345","Donor_1346","Donor_1347","Donor_1348","Donor_1349","Donor_1350",
		"Donor_1351","Donor_1352","Donor_1353","Donor_1354","Donor_1355","Donor_1356","Donor_1357","Donor_1358","Donor_1359","Donor_1360",
		"Donor_1361","Donor_1362","Donor_1363","Donor_1364","Donor_1365","Donor_1366","Donor_1367","Donor_1368","Donor_1369","Donor_1370",
		"Donor_1371","Donor_1372","Donor_1373","Donor_1374","Donor_1375","Donor_1376","Donor_1377","Donor_1378","Donor_1379","Donor_1380",
		"Donor_1381","Donor_1382","Donor_1383","Donor_1384","Donor_1385","Donor_1386","Donor_1387","Donor_1388","Donor_1389","Donor_1390",
		"Donor_1391","Donor_1392","Donor_1393","Donor_1394","Donor_1395","Donor_1396","Donor_1397","Donor_1398","Donor_1399","Donor_1400",
		"Donor_1401","Donor_1402","Donor_1403","Donor_1404","Donor_1405","Donor_1406","Donor_1407","Donor_1408","Donor_1409","Donor_1410",
		"Donor_1411","Donor_1412","Donor_1413","Donor_1414","Donor_1415","Donor_1416","Donor_1417","Donor_1418","Donor_1419","Donor_1420",
		"Donor_1421","Donor_1422","Donor_1423","Donor_1424","Donor_1425","Donor_1426","Donor_1427","Donor_1428","Donor_1429","Donor_1430",
		"Donor_1431","Donor_1432","Donor_1433","Donor_1434","Donor_1435","Donor_1436","Donor_1437","Donor_1438","Donor_1439","Donor_1440",
		"Donor_1441","Donor_1442","Donor_1443","Donor_1444","Donor_1445","Donor_1446","Donor_1447","Donor_1448","Donor_1449","Donor_1450",
		"Donor_1451","Donor_1452","Donor_1453","Donor_1454","Donor_1455","Donor_1456","Donor_1457","Donor_412","Donor_1459","Donor_1460",
		"Donor_1461","Donor_1462","Donor_1463","Donor_1464","Donor_1465","Donor_1466","Donor_1467","Donor_1468","Donor_1469","Donor_1470",
		"Donor_1471","Donor_1472","Donor_1473","Donor_1474","Donor_1475","Donor_1476","Donor_1477","Donor_1478","Donor_1479","Donor_1480",
		"Donor_1481","Donor_1482","Donor_1483","Donor_1484","Donor_1485","Donor_1486","Donor_1487","Donor_1488","Donor_1489","Donor_1490",
		"Donor_1491","Donor_1492","Donor_1493","Donor_1494","Donor_1495","Donor_1496","Donor_1497","Donor_1498","Donor_1499","Donor_1500",
		"Donor_1501","Donor_1502","Donor_1503","Donor_1504","Donor_1505","Donor_1506","Donor_1507","Donor_1508","Donor_1509","Donor_1510",
		"Donor_1511","Donor_1512","Donor_1513","Donor_1514","Donor_1515","Donor_1516","Donor_1517","Donor_1518","Donor_1519","Donor_1520",
		"Donor_1521","Donor_1522","Donor_1523","Donor_1524","Donor_1525","Donor_1526","Donor_1527","Donor_1528","Donor_1529","Donor_1530",
		"Donor_1531","Donor_1532","Donor_1533","Donor_1534","Donor_1534","Donor_1536","Donor_1537","Donor_1538","Donor_1539","Donor_1540",
		"Donor_1541","Donor_1542","Donor_1543","Donor_1544","Donor_1545","Donor_1546","Donor_1547","Donor_1548","Donor_1549","Donor_1550",
		"Donor_1551","Donor_1552","Donor_1553","Donor_1554","Donor_1555","Donor_1556","Donor_1557","Donor_1558","Donor_1559","Donor_1560",
		"Donor_1561","Donor_1562","Donor_1563","Donor_1564","Donor_1565","Donor_1566","Donor_1567","Donor_1568","Donor_1569","Donor_1570",
		"Donor_1571","Donor_1572","Donor_1573","Donor_1574","Donor_1575","Donor_1576","Donor_1577","Donor_1578","Donor_1579","Donor_1580",
		"Donor_1581","Donor_1582","Donor_1583","Donor_1584","Donor_1585","Donor_1586","Donor_1587","Donor_1588","Donor_1589","Donor_1590",
		"Donor_1591","Donor_1592","Donor_1593","Donor_1594","Donor_1595","Donor_1596","Donor_1597","Donor_1598","Donor_1599","Donor_1600",
		"Donor_1056","Donor_1602","Donor_1603","Donor_1604","Donor_1605","Donor_1606","Donor_1607","Donor_1608","Donor_1609","Donor_1610",
		"Donor_1611","Donor_1612","Donor_1613","Donor_1614","Donor_1615","Donor_1616","Donor_1617","Donor_1618","Donor_1619","Donor_1620",
		"Donor_1621","Donor_1622","Donor_1623","Donor_1624","Donor_1625","Donor_1626","Donor_1627","Donor_1628","Donor_1629","Donor_1630",
		"Donor_1631","Donor_1632","Donor_1633","Donor_1634","Donor_1635","Donor_1636","Donor_1637","Donor_1638","Donor_1639","Donor_1640",
		"Donor_1641","Donor_1642","Donor_1643","Donor_1644","Donor_1645","Donor_1646","Donor_1647","Donor_1648","Donor_1649","Donor_1650",
		"Donor_1651","Donor_1652","Donor_1653","Donor_1654","Donor_1655","Donor_1656","Donor_1657","Donor_1658","Donor_1659","Donor_1660",
		"Donor_1661","Donor_1662","Donor_1663","Donor_1664","Donor_1665","Donor_1666","Donor_1667","Donor_1668","Donor_1669","Donor_1670",
		"Donor_1671","Donor_1672","Donor_1673","Donor_1674","Donor_1675","Donor_1676","Donor_1677","Donor_1678","Donor_1679","Donor_1680",
		"Donor_1681","Donor_1682","Donor_1683","Donor_1684","Donor_1685","Donor_1686","Donor_1687","Donor_1688","Donor_1689","Donor_1690",
		"Donor_1691","Donor_1692","Donor_1693","Donor_1694","Donor_1695","Donor_1696","Donor_1697","Donor_1698","Donor_1699","Donor_1700",
		"Donor_1701","Donor_1702","Donor_1703","Donor_1704","Donor_1705","Donor_1706","Donor_1707","Donor_1708","Donor_1709","Donor_1710",
		"Donor_1711","Donor_1712","Donor_1713","Donor_1714","Donor_1715","Donor_1716","Donor_1717","Donor_1718","Donor_1719","Donor_1720",
		"Donor_1721","Donor_1722","Donor_1723","Donor_1724","Donor_1725","Donor_1726","Donor_1727","Donor_1728","Donor_1729","Donor_1730",
		"Donor_1731","Donor_1732","Donor_1733","Donor_1734","Donor_1735","Donor_1736","Donor_1737","Donor_1738","Donor_1739","Donor_1740",
		"Donor_1741","Donor_1742","Donor_1743","Donor_1744","Donor_1745","Donor_1746","Donor_1747","Donor_1748","Donor_1749","Donor_1750",
		"Donor_1751","Donor_1752","Donor_1753","Donor_1754","Donor_1755","Donor_1756","Donor_1757","Donor_1758","Donor_1759","Donor_1760",
		"Donor_1761","Donor_1762","Donor_1763","Donor_1764","Donor_1765","Donor_1766","Donor_1767","Donor_1768","Donor_1769","Donor_1770",
		"Donor_1771","Donor_1772","Donor_1773","Donor_1774","Donor_1775","Donor_415","Donor_1777","Donor_1778","Donor_1779","Donor_1780",
		"Donor_1781","Donor_1782","Donor_1783","Donor_1784","Donor_1785","Donor_1786","Donor_1787","Donor_1788","Donor_1789","Donor_1790",
		"Donor_1791","Donor_1792","Donor_1793","Donor_1794","Donor_1795","Donor_1796","Donor_1797","Donor_1798","Donor_1799","Donor_1800",
		"Donor_1801","Donor_1802","Donor_1803","Donor_1804","Donor_1805","Donor_1806","Donor_1807","Donor_1808","Donor_1809","Donor_1810",
		"Donor_1811","Donor_1812","Donor_1813","Donor_1814","Donor_1815","Donor_1816","Donor_1817","Donor_1818","Donor_1819","Donor_1820",
		"Donor_1821","Donor_613","Donor_1823","Donor_1824","Donor_1825","Donor_1826","Donor_1827","Donor_1828","Donor_1829","Donor_1830",
		"Donor_1831","Donor_1832","Donor_1833","Donor_1834","Donor_1835","Donor_1836","Donor_1837","Donor_1838","Donor_1839","Donor_1840",
		"Donor_1841","Donor_1842","Donor_1843","Donor_1844","Donor_1845","Donor_1846","Donor_1847","Donor_1848","Donor_1849","Donor_1850",
		"Donor_1851","Donor_1852","Donor_1853","Donor_611","Donor_1855","Donor_1856","Donor_1857","Donor_1858","Donor_1859","Donor_1860",
		"Donor_1861","Donor_1862","Donor_1863","Donor_1864","Donor_1865","Donor_1866","Donor_1867","Donor_42","Donor_1869","Donor_1870",
		"Donor_1871","Donor_1872","Donor_1873","Donor_1874","Donor_1875","Donor_1876","Donor_1877","Donor_1878","Donor_1879","Donor_1880",
		"Donor_1881","Donor_1882","Donor_1883","Donor_1884","Donor_1885","Donor_1886","Donor_1887","Donor_1888","Donor_1889","Donor_1890",
		"Donor_1891","Donor_1892","Donor_1893","Donor_1894","Donor_1895","Donor_1896","Donor_1897","Donor_1898","Donor_1899","Donor_1900",
		"Donor_1901","Donor_1902","Donor_1903","Donor_1904","Donor_1904","Donor_1906","Donor_1907","Donor_1908","Donor_1909","Donor_1910",
		"Donor_1911","Donor_1912","Donor_1913","Donor_1914","Donor_1915","Donor_1916","Donor_1917","Donor_1918","Donor_1919","Donor_1920",
		"Donor_1921","Donor_1922","Donor_1923","Donor_1924","Donor_1925","Donor_1926","Donor_617","Donor_278","Donor_285","Donor_616",
		"Donor_618","Donor_603","Donor_1933","Donor_1934","Donor_1935","Donor_1936","Donor_1937"};
	/// <summary>
	/// Private pools used by random_live_room_mgr_name, which joins one front word with one end
	/// word in the same way as fan names.
	/// </summary>
	private static string[] live_room_mgr_names_libary_front = new string[]{"窒息" , "狂骨" , "凌天" , "自封" , "弑神" , "剑影" , "踏天下" , "星月" , "狂拽" , "嚣张" , "寂寞" , "潮风" , "冷眼"
		, "枪决" , "得瑟范er" , "青楼" , "独霸" , "四海" , "键盘" , "网络" , "全网" , "云天河" , "京城" , "吾乃" , "我为" , "全职" , "不灭" , "无情" , "太上" , "乾坤"
		, "究极" , "绝对" , "阿弥陀佛" , "嗜血" , "老子" , "脚踩"};
	private static string[] live_room_mgr_libary_end = new string[]{"狙手" , "横天" , "抹杀者" , "苍龙" , "收人头" , "神王" , "主" , "霸天" , "血尊" , "灭" , "嗜血" , "苍穹"
		, "风煞血" , "了无痕" , "独孤霸" , "狠高傲" , "范儿" , "依旧帅" , "战歌" , "战天下" , "九天" , "青楼" , "北大力" , "封杀" , "侠" , "鸹貔", "ok", "King", "绅士", "薪王", "加特林"};

    /// <summary>
    /// Replaces self with a new PlayerInfo, ensures the archive folder exists, fills the object
    /// through read_file and then applies the chosen difficulty. If ini.txt is absent afterwards,
    /// the profile is saved at once.
    /// </summary>
    public static void create_self_archive(string archive_name, PlayerInfo.Difficulty difficulty = PlayerInfo.Difficulty.Normal)
    {
        self = null;
		self = new PlayerInfo();

		try
		{
			// CreateDirectory does nothing when the folder already exists, so loading an existing
			// archive is safe here.
			Directory.CreateDirectory(Application.persistentDataPath + "/Archives/" + archive_name);
			self.read_file(archive_name);
			// Assigned after read_file, so the argument overrides any difficulty set during the
			// read.
			self.difficulty = difficulty;
			// The presence of ini.txt is used as the sign of an already saved archive; without it
			// save_to_file writes the new profile.
			if (!File.Exists(Application.persistentDataPath + "/Archives/" + archive_name + "/ini.txt"))
			{
				self.save_to_file();
			}
		}
		catch (Exception e)
		{
			// Errors are only logged and not rethrown, so self stays as the new, possibly partly
			// filled PlayerInfo.
			Debug.LogError(e);
		}
	}

	/// <summary>
	/// Current player profile read by most gameplay helpers here; it is null until
	/// create_self_archive or other code sets it.
	/// </summary>
	public static PlayerInfo self;
	/// <summary>
	/// Joins a uniformly random front word with a uniformly random end word, with no spacing, for
	/// example front "机智的" + end "熊熊".
	/// </summary>
	public static string random_fans_name()
	{
		int idx = UnityEngine.Random.Range(0, fan_names_libary_front.Length);
		string fan_front_name = fan_names_libary_front[idx];
		idx = UnityEngine.Random.Range(0, fan_names_libary_end.Length);
		string fan_end_name = fan_names_libary_end[idx];
		string name = fan_front_name + fan_end_name;
		return name;
	}

	public static string random_live_room_mgr_name()
	{
		int idx = UnityEngine.Random.Range(0, live_room_mgr_names_libary_front.Length);
		string fan_front_name = live_room_mgr_names_libary_front[idx];
		idx = UnityEngine.Random.Range(0, live_room_mgr_libary_end.Length);
		string fan_end_name = live_room_mgr_libary_end[idx];
		string name = fan_front_name + fan_end_name;
		return name;
	}

	/// <summary>
	/// Returns a legend platform name when self.platform_level is 5, otherwise a two-part name from
	/// the prefix and suffix pools, so self must be set before calling.
	/// </summary>
	public static string random_platform_name()
	{
		string[] plat_front_name_lib = { "秀", "丫", "波", "艾", "触", "大", "豆", "花", "聚", "情", "聊", "快乐", "爱", "抖" };
		string[] plat_end_name_lib = { "嗨", "丫", "波", "播", "米", "奶", "星", "凤", "场", "疯", "鸭", "秀", "直播", "晒" };
		// Without steam_launch the two pools are replaced with shorter lists that leave out some
		// words.
		if (!steam_launch)
		{
			plat_front_name_lib = new string[] { "秀", "丫", "波", "艾", "触", "大", "豆", "花", "聚", "聊", "快乐", "爱", "抖" };
			plat_end_name_lib = new string[] { "嗨", "播", "米", "星", "凤", "场", "疯", "鸭", "秀", "直播", "晒"};
		}
		string[] plat_legend_names = new string[] { "逗鱼", "腐牙", "站旗", "猫熊", "龙猪", "BlingBling", "圈民" };
		int idx = 0;
		// Only level exactly 5 uses the legend list; any other level, higher ones included, uses
		// the built names.
		if (self.platform_level == 5)
		{
			idx = UnityEngine.Random.Range(0, plat_legend_names.Length);
			return plat_legend_names[idx];
		}
		else
		{
			idx = UnityEngine.Random.Range(0, plat_front_name_lib.Length);
			string fan_front_name = plat_front_name_lib[idx];
			idx = UnityEngine.Random.Range(0, plat_end_name_lib.Length);
			string fan_end_name = plat_end_name_lib[idx];
			string name = fan_front_name + fan_end_name;
			return name;
		}
	}

    /// <summary>
    /// Deep-copies an object graph by serializing it with BinaryFormatter into memory and reading
    /// it back. Every type in the graph must be marked [Serializable], or BinaryFormatter throws a
    /// SerializationException.
    /// </summary>
    public static T Clone<T>(T RealObject)
    {
        using (Stream objectStream = new MemoryStream())
        {
            IFormatter formatter = new BinaryFormatter();
            formatter.Serialize(objectStream, RealObject);
            // The stream is rewound so Deserialize reads from the start of the bytes just written.
            objectStream.Seek(0, SeekOrigin.Begin);
            return (T)formatter.Deserialize(objectStream);
        }
    }

    /// <summary>
    /// Plays the named clip once in reverse by starting it at its end and running at speed -1; the
    /// object needs an Animation component, otherwise only a log line is written.
    /// </summary>
    public static void AnimationBackPlay(GameObject player, string Name)
    {
        if (player.transform.GetComponent<Animation>() != null)
        {

            Animation animtion = player.transform.GetComponent<Animation>();
            player.transform.GetComponent<Animation>().wrapMode = WrapMode.Once;
            // Starting at the clip length is required with a negative speed, because starting at 0
            // would end the reverse play at once.
            animtion[Name].time = animtion[Name].clip.length;
            animtion[Name].speed = -1;
            animtion.Play(Name);
        }
        else
        {
            Debug.Log("不存在该动画");
        }
    }

	/*
		返回达到所给的收礼物总金额需要的watch值，注意是一个月内
	 */ 
	public static float get_EX_increase_by_collect_gifts(float gifts_total_values)
	{
		// Divisor is last month's cash gain divided by 10, clamped to 100..10000: a gain of 50000
		// gives 5000, a gain of 500 gives 100, and a gain of 500000 is capped at 10000.
		float max_increase = Mathf.Min(10000f, Mathf.Max((float)self.cash_increase_previous_month / 10.0f, 100.0f));
		// Gift total over the divisor, rounded to one decimal: 12345 × 10 / 5000 = 24.69, which
		// rounds to 25 and returns 2.5.
		return Mathf.Round(gifts_total_values * 10f / max_increase) / 10f;
	}
	
	/// <summary>
	/// Splits str into chunks of gap characters joined by newlines. "abcdefghij" with gap 4 gives
	/// "abcd\nefgh\nij". A gap of zero cannot be used, because gap is the divisor.
	/// </summary>
	public static string make_str_by_insert_line_break(string str, int gap)
	{
		string ret = string.Empty;
		int times = str.Length / gap;
		for (int i = 0; i < times; i++)
		{
			ret += str.Substring(0, gap);
			ret += "\n";
			str = str.Remove(0, gap);
		}
		// When the length is an exact multiple of gap, the last newline is removed, so "abcdefgh"
		// with gap 4 gives "abcd\nefgh"; an empty input stays empty.
		if (str.Length == 0 && ret.Length > 0)
		{
			ret = ret.Substring(0, ret.Length - 1);
		}
		else
		{
			ret += str;
		}
		return ret;
	}

	/// <summary>
	/// Treats '#' as a paragraph break: each part is wrapped with make_str_by_insert_line_break and
	/// the parts are joined by a blank line.
	/// </summary>
	public static string make_fans_letter_word_by_insert_line_break(string fans_letter_str, int gap)
	{
		string ret = string.Empty;
		string[] strs = fans_letter_str.Split('#');
		foreach (string s in strs)
		{
			ret += make_str_by_insert_line_break(s, gap);
			ret += "\n\n";
		}
		// Split always returns at least one part, so at least "\n\n" has been appended and cutting
		// the last two characters removes only the final separator.
		ret = ret.Substring(0, ret.Length - 2);
		return ret;
	}

	/// <summary>
	/// Picks a uniformly random entry from self.fans_special_letter_prefab_list, which must hold at
	/// least one letter.
	/// </summary>
	public static FansLetter get_random_special_fans_letter()
	{
		int idx = UnityEngine.Random.Range(0, self.fans_special_letter_prefab_list.Count);
		return self.fans_special_letter_prefab_list[idx];
	}

	public static string get_game_days()
	{
		// Whole years past the base year; the text key changes when this is positive.
		int years = self.date.Year - 2018;
		// Days since the start of the current year, starting at 0 on its first day.
		int cur_year_days = (self.date - new DateTime(self.date.Year, 1, 1)).Days;
		if (years > 0)
		{
			return MultiLanguageTable.GetText("game_days_have_years", new string[] { years.ToString(), cur_year_days.ToString() });
		}
		else
		{
			return MultiLanguageTable.GetText("game_days_have_no_years", new string[] { cur_year_days.ToString() });
		}
	}

	/// <summary>
	/// Unpacks every .zip directly in persistentDataPath/Archives into a folder of the same name
	/// without the extension, replacing any existing folder.
	/// </summary>
	public static void extract_zip()
	{
		string path = Application.persistentDataPath + "/Archives/";
		DirectoryInfo dirInfo = new DirectoryInfo(path);
		FileInfo[] zips = dirInfo.GetFiles("*.zip");
		foreach (FileInfo fileinfo in zips)
		{
			// Cuts the 4-character ".zip" extension to get the target folder path.
			string dirpath = fileinfo.FullName.Substring(0, fileinfo.FullName.Length - 4);
			string filepath = fileinfo.FullName;
			if (File.Exists(filepath))
			{
				// ExtractToDirectory throws when a file it would write already exists, so the old
				// folder is deleted recursively first; any local edits in it are lost.
				if (Directory.Exists(dirpath))
				{
					DirectoryInfo dir = new DirectoryInfo(dirpath);
					dir.Delete(true);
				}
				ZipFile.ExtractToDirectory(filepath, dirpath);
			}
		}
	}

	/// <summary>
	/// Zips every subfolder of Archives into a sibling file named after the folder with ".zip"
	/// appended, so extract_zip can later restore it to the same path.
	/// </summary>
	public static void create_zip()
	{
		string path = Application.persistentDataPath + "/Archives/";
		DirectoryInfo dirInfo = new DirectoryInfo(path);
		DirectoryInfo[] dirs = dirInfo.GetDirectories();
		foreach (DirectoryInfo filedir in dirs)
		{
			string dirpath = filedir.FullName;
			string filepath = filedir.FullName + ".zip";
			// CreateFromDirectory throws when the target file exists, so any previous zip is
			// deleted first.
			if (File.Exists(filepath))
			{
				FileInfo file = new FileInfo(filepath);
				file.Delete();
			}
			// includeBaseDirectory is false, so entries are stored relative to the folder and
			// extraction recreates the contents directly inside the target folder.
			ZipFile.CreateFromDirectory(dirpath, filepath, CompressionLevel.Fastest, false, Encoding.UTF8);
		}
	}

	/// <summary>
	/// Same packing as create_zip, followed by recursive deletion of each archive folder, leaving
	/// only zip files.
	/// </summary>
	public static void create_zip_and_delete_directory()
	{
		string path = Application.persistentDataPath + "/Archives/";
		DirectoryInfo dirInfo = new DirectoryInfo(path);
		DirectoryInfo[] dirs = dirInfo.GetDirectories();
		foreach (DirectoryInfo filedir in dirs)
		{
			string dirpath = filedir.FullName;
			string filepath = filedir.FullName + ".zip";
			if (File.Exists(filepath))
			{
				FileInfo file = new FileInfo(filepath);
				file.Delete();
			}
			ZipFile.CreateFromDirectory(dirpath, filepath, CompressionLevel.Fastest, false, Encoding.UTF8);
		}

		// Deletion starts only after every zip is written, so an exception during packing leaves
		// all folders in place.
		foreach (DirectoryInfo filedir in dirs)
		{
			filedir.Delete(true);
		}
	}

}
