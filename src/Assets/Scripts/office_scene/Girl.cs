/*
 * Runs one streamer in the office scene: her staged live program, timed coffee breaks, leave and
 * resignation walks, self-rescheduling fan and gift income loops, and her queued client chat. Init
 * binds her to a room and starts the income loops once. LiveProgramAction stages the program and
 * arms a break; the break's walk (WorkDayOff, MoveEnd, use_phone, BackRoom) ends in MoveEnd, which
 * restarts the program. Pending steps are Cocos2dAction handles, and StopRestActions cancels them
 * before any routine starts. work_off, rest_time and talk_in_live_with gate income, tiredness and
 * dialogs. Chat messages play one at a time, and later ones wait in msgs_buffer.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class Girl : ActorInOffice
{
    /// <summary>
    /// Resolved in Init from the numeric GameObject name. It and this component point at each other
    /// through girl_ref, and most methods read and write her state through it.
    /// </summary>
    public GirlData girl_data;
    /// <summary>
    /// Handle of the pending FanIncrease tick. IncreaseIcon overwrites it through its ref parameter
    /// each time it reschedules.
    /// </summary>
    private Cocos2dAction fan_increase_action;//每秒粉丝成就增长
    private Cocos2dAction gift_increase_icon_action;//每秒粉丝成就增长
    private Cocos2dAction tired_increase_action;//疲劳度增长
    public bool work_off;//坐在座位上休息的状态
    bool just_enter_office;//刚入职的状态
    bool on_the_way_back_from_rest;//休假刚回来
    /// <summary>
    /// A non-null value marks an active live-with session. FanIncrease, Rest_a_while_loop and the
    /// tiredness branch of data_increase_once_in_a_while all check it.
    /// </summary>
    public MultiLanguageUIText talk_in_live_with;//match in live with
    /// <summary>
    /// When set, GiftIncrease credits gifts to the live-with session lists and windows instead of
    /// her own gift_gain_list.
    /// </summary>
    public Girl another_girl_live_with;//所陪的主播
    bool on_the_way_back_from_training;//从训练室回来
    /// <summary>
    /// Filled in Awake from the animator controller. GetAnimClip searches it by name to time the
    /// break animations.
    /// </summary>
    AnimationClip[] animation_infos;
    public Material edge_mat;
    public AudioClip[] hired_voices;//level 0
    public AudioClip[] agree_voices;//level 1
    public AudioClip[] grateful_voices;//level 2
    public AudioClip[] greeting_voices;//level 3
    public AudioSource voice_audio;
    /// <summary>
    /// Pending timer that sends her on a coffee break; LiveProgramAction arms it.
    /// </summary>
    Cocos2dAction rest_a_while_action;
    public GameObject bag;
    public GameObject phone;
    public GameObject pen;
    public GameObject spoon;
    /// <summary>
    /// Handle of the next chatter-line tick. generate_float_lines_loop removes it before storing a
    /// new one, so only one loop stays armed.
    /// </summary>
    Cocos2dAction in_live_float_lines_loop_action;
    public bool greeted;
    public Canvas float_lines_canvas;
    public MultiLanguageUIText float_lines;
    Vector3 float_lines_position_cache;
    /// <summary>
    /// Last chatter index, passed by ref so GetNoRepeatRandomNumber can avoid repeating it.
    /// </summary>
    int prevRandNum;

    //guang bo ti cao
    [HideInInspector]
    public int guang_bo_ti_cao_lines_idx;

    /// <summary>
    /// Break-sequence timers; StopRestActions cancels each one that is set.
    /// </summary>
    Cocos2dAction use_phone_action;
    Cocos2dAction rest_anim_action;
    Cocos2dAction back_room_action;
    Cocos2dAction rest_end_to_walk_back_action;
    bool flag;
    [HideInInspector]
    public Cocos2dAction wait_for_next_talk_action;
    /// <summary>
    /// Non-null while a chat message or sticker is being typed. It decides whether new messages run
    /// at once or wait in msgs_buffer.
    /// </summary>
    Cocos2dAction msg_wait_action;
    /// <summary>
    /// Most recent tip made by chating_tip. AskGoToWechat marks it Chated when a new round starts.
    /// </summary>
    public ChatingTip last_chating_tip_obj;
    /// <summary>
    /// Tip created by need_more_social_train; the next Inputing destroys it.
    /// </summary>
    ChatingTip chating_tip_need_more_social_train;

    /// <summary>
    /// Original materials per renderer, in the same order as meshRenderers and
    /// skinnedMeshRenderers, so HighLightOff can restore them by index.
    /// </summary>
    List<Material[]> mesh_mats_cache = new List<Material[]>();
    List<Material[]> skinned_mesh_mats_cache = new List<Material[]>();

    /// <summary>
    /// Guards BeginAllFansIncreaseAndGiftIncrease so the self-rescheduling income loops start only
    /// once per instance, even if Init runs again.
    /// </summary>
    bool init_in_game_start = true;

    /// <summary>
    /// First-in, first-out queue of deferred chat steps. Msg and _emotion each run and drop the
    /// head entry when they finish.
    /// </summary>
    public List<UnityEngine.Events.UnityAction> msgs_buffer = new List<UnityEngine.Events.UnityAction>();
    /// <summary>
    /// Every chat bubble and tip created for this girl, kept so her whole conversation can be shown
    /// or hidden together.
    /// </summary>
    public List<GameObject> msg_ui_refs = new List<GameObject>();
    public override void Awake()
    {
        // Under a Steam launch the objects named 15 and 16 are switched off, otherwise only 16.
        // The early return skips all setup, so those objects never hide props or cache materials.
        if (Globals.steam_launch && gameObject.name == "15")
        {
            gameObject.SetActive(false);
            return;
        }
        if (Globals.steam_launch && gameObject.name == "16")
        {
            gameObject.SetActive(false);
            return;
        }
        if (!Globals.steam_launch && gameObject.name == "16")
        {
            gameObject.SetActive(false);
            return;
        }

        base.Awake();
        // Props start hidden; each program or break turns on the one it needs.
        bag.SetActive(false);
        phone.SetActive(false);
        pen.SetActive(false);
        spoon.SetActive(false);
        float_lines_canvas.gameObject.SetActive(false);
        just_enter_office = false;
        animation_infos = animator.runtimeAnimatorController.animationClips;

        // Caching here, before HighLight can replace the materials, keeps the originals that
        // HighLightOff puts back.
        foreach(var mesh in meshRenderers)
        {
            mesh_mats_cache.Add(mesh.materials);
        }
        skinned_mesh_mats_cache.Clear();
        foreach (var mesh in skinnedMeshRenderers)
        {
            skinned_mesh_mats_cache.Add(mesh.materials);
        }

        greeted = false;
    }
    private AnimationClip GetAnimClip(string name)
    {
        // Linear search by clip name that returns null when nothing matches. Callers read .length
        // directly, so every name they pass must exist in the controller.
        for (int i = 0; i < animation_infos.Length; i++)
        {
            if (name == animation_infos[i].name)
            {
                return animation_infos[i];
            }
        }
        return null;
    }

    public void Init(bool just_hired)
    {
        // Rebuilds her scene state from saved GirlData. Hired calls this with just_hired true so
        // the program does not start while she is still walking in.
        on_the_way_back_from_training = false;
        way_pt_idx = -1;
        // The GameObject name must parse as an int, because it is the key into the saved girl
        // data; a non-numeric name throws here.
        girl_data = Globals.self.GetGirlData( int.Parse(gameObject.name));
        girl_data.girl_ref = this;
        work_off = false;
        if (girl_data.hired)
        {
            // Room links go both ways (girl to room, room data to girl data), so code on either
            // side can find the other.
            room = Globals.office_scene.GetRoom(girl_data.room_idx);
            girl_data.room_data_ref = room.room_data_ref;
            girl_data.room_data_ref.girl_data_ref = girl_data;
            room.girl = this;
            room.StatusCanvas.SetActive(true);
            girl_data.install_self_facility();

            // Clearing listeners first keeps a second Init from stacking handlers, which would run
            // the click action twice.
            room.tired_icon.GetComponent<Button>().onClick.RemoveAllListeners();
            UnityEngine.Events.UnityAction action = () =>
            {
                Choosen();
                SmallCommonWnd.open_rest_days_UI(this);
            };
            room.tired_icon.GetComponent<Button>().onClick.AddListener(action);

            room.gifts_icon.GetComponent<Button>().onClick.RemoveAllListeners();
            action = () =>
            {
                SmallCommonWnd.open_collect_gifts_UI_in_girl_info(this);
            };
            room.gifts_icon.GetComponent<Button>().onClick.AddListener(action);

            box_collider.enabled = true;

            // Cancels leftover timers and snaps her to the seat point before deciding whether she
            // is away or streaming.
            StopRestActions();
            // A remaining exposure value replays the room's news effect when she is set up.
            if (girl_data.exposure > Mathf.Epsilon)
            {
                room.PlayNewsEffect();
            }
            // A saved leave resumes without the walk-out: RestDays with walk_to_leave false hides
            // her at the door at once.
            if (girl_data.rest_days > 0)
            {
                RestDays(girl_data.rest_days, false);
                transform.position = Globals.office_scene.door.position;
                Visible(false);
            }
            else if (!just_hired)
            {
                // just_hired skips this branch. Hired walks her in from the door, and MoveEnd
                // starts the program when she arrives.
                LiveProgramAction();
            }

            if (init_in_game_start)
            {
                BeginAllFansIncreaseAndGiftIncrease();
                init_in_game_start = false;
            }

            //设施效果发光
            for (int i = 0; i < room.room_data_ref.facilities.get_count(); i++)
            {
                var option = room.room_data_ref.facilities.get_option_data_by_idx(i);
                // Only facilities with a level above zero are re-activated; facilities at level 0
                // are left as they are.
                if (option.level > 0)
                {
                    room.ActiveFacility(false, option);
                }
            }
        }
        else
        {
            // Girls who are not hired wait out of sight at the door.
            transform.position = Globals.office_scene.door.position;
            Visible(false);
        }
        //wait for report
        if (girl_data.wait_for_report_last_time_save > 0f)
        {
            Globals.self.add_girl_wait_for_report(girl_data);
            girl_data.wait_for_report_last_time = girl_data.wait_for_report_last_time_save;
        }
        else if (girl_data.is_wait_for_report())
        {
            Globals.self.remove_girl_wait_for_report(girl_data);
        }
    }
    void BeginAllFansIncreaseAndGiftIncrease()
    {
        // Starts both income loops: FanIncrease after fans_icon_pop_duration, and the first
        // GiftIncrease draw with the current gap.
        fan_increase_action = SleepThenCallFunction(girl_data.fans_icon_pop_duration, () =>
        {
            FanIncrease();
        });

        float gift_gap_time = get_gift_gain_time_gap();
        GiftIncrease(gift_gap_time);
    }

    public float get_gift_gain_time_gap()
    {
        // Seconds until the next gift draw, or 1 when the globals are not ready. Easy uses
        // 40/(20+0.003*fans)+0.15, Normal uses the same with +0.2, and any other difficulty uses
        // 1. Each result is divided by the boss increase_gifts_income_speed effect. Example on
        // Easy: 0 fans gives 2.15 s and 10000 fans gives 40/50+0.15 = 0.95 s. Gaps shrink toward
        // the constant term as followers grow.
        if (Globals.self == null || Globals.office_scene == null || Globals.self.boss_data == null)
        {
            return 1f;
        }
        int follower_count = Mathf.FloorToInt(girl_data.fans_data.fans_count);
        float factor = 1f;
        if (Globals.self.difficulty == PlayerInfo.Difficulty.Easy)
        {
            factor = 40f / (20f + 0.003f * follower_count) + 0.15f;
        }
        else if (Globals.self.difficulty == PlayerInfo.Difficulty.Normal)
        {
            factor = 40f / (20f + 0.003f * follower_count) + 0.2f;
        }
        return factor / Globals.self.boss_data.PUA.get_current_effect_by_type(BossAbilityData.EffectType.increase_gifts_income_speed);
    }

    //increase one gift 
    void GiftIncrease(float gap_time)
    {
        // Draws one gift now and credits it after gap_time, then calls itself with a fresh gap, so
        // it keeps running as a loop. Returning here ends the loop, because nothing is
        // rescheduled.
        if (Globals.self == null || Globals.office_scene == null || Globals.self.boss_data == null)
        {
            return;
        }
        // rand runs from 0 to 99. Below 8 gives a small gift with a size from the weighted table.
        // 8 and 9 give a big gift, or a small one when no big gift is developed. 10 and up give a
        // small gift counted by arrange_result.
        int rand = Random.Range(0, 100);
        int delta = 0;
        GiftData gift_data = null;
        List<GiftData> gifts_list = null;

        // With fewer than one fan nothing is drawn. delta stays 0, and the delayed callback only
        // reschedules.
        if (girl_data.fans_data.fans_count >= 1f)
        {
            if (rand < 8)
            {
                //small gift
                gifts_list = Globals.self.get_developed_gifts(Globals.self.small_gifts_list);
                // The int overload of Random.Range excludes its upper bound, so the result is
                // always a valid list index.
                gift_data = gifts_list[Random.Range(0, gifts_list.Count)];
                // Weighted pick: rands holds per-entry weights and threshold the running total, so
                // the first entry whose cumulative range covers rand wins. Examples: rand 0 gives
                // 1314, rand 5 falls in 5 to 6 and gives 520, and rand 50 falls in 47 to 56 and
                // gives 22.
                int[] deltas = { 1314, 999, 888, 777, 666, 520, 365, 250, 222, 111, 99, 88, 66, 55, 44, 33, 22, 11, 10, 8 };
                int[] rands = { 1,    1,   1,   1,   1,   2,   2,   2,   2,   4,   4,  4,  4,  6,   6,  6,   10, 14, 14, 15 };
                rand = Random.Range(0, 100);
                int threshold = 0;
                for (int i = 0; i < deltas.Length; i++)
                {
                    if (rand < (threshold + rands[i]))
                    {
                        delta = deltas[i];
                        break;
                    }
                    threshold += rands[i];
                }
            }
            else if (rand < 10)
            {
                gifts_list = Globals.self.get_developed_gifts(Globals.self.big_gifts_list);
                if (gifts_list.Count != 0)
                {
                    gift_data = gifts_list[Random.Range(0, gifts_list.Count)];
                    delta = girl_data.arrange_result.get_gift_gain_count(gift_data);
                }
                else
                {
                    gifts_list = Globals.self.get_developed_gifts(Globals.self.small_gifts_list);
                    gift_data = gifts_list[Random.Range(0, gifts_list.Count)];
                    delta = girl_data.arrange_result.get_gift_gain_count(gift_data);
                }
            }
            else
            {
                gifts_list = Globals.self.get_developed_gifts(Globals.self.small_gifts_list);
                gift_data = gifts_list[Random.Range(0, gifts_list.Count)];
                delta = girl_data.arrange_result.get_gift_gain_count(gift_data);
            }
        }

        // The gift is chosen now but credited only when the timer fires. If a leave has started in
        // between (rest_days above zero), it is discarded.
        SleepThenCallFunction(gap_time, () =>
        {
            if (delta > 0 && girl_data.rest_days == 0){
                GiftGain gift_gain = girl_data.get_gift_gain_ref_by_gift_data(gift_data);
                // Outside a live-with session the gift goes to her own totals. The info panel
                // refreshes only if she is the selected girl.
                if (another_girl_live_with == null)
                {
                    gift_gain.count += delta;

                    if (Globals.office_scene.choosen_girl == this)
                    {
                        Globals.office_scene.girl_info.gifts_list.add_gifts(gift_gain.data_ref, delta);
                        if (gift_gain.data_ref.is_big_gift)
                        {
                            Globals.office_scene.show_big_gift(girl_data, gift_gain.data_ref, delta);
                        }
                        Globals.office_scene.girl_info.UpdateUI();
                    }
                }
                else
                {
                    // During a live-with session, gifts count toward the session list, matched by
                    // gift name, and the score window updates.
                    int idx_in_live_with = girl_data.gift_gain_list_in_live_with.FindIndex(gift_g =>
                    {
                        return gift_g.data_ref.name == gift_gain.data_ref.name;
                    });
                    girl_data.gift_gain_list_in_live_with[idx_in_live_with].count += delta;
                    Globals.office_scene.live_with_wnd.UpdateScore(this);

                    Girl host_girl_ref = Globals.office_scene.live_with_wnd.host_girl_ref;
                    // The host list or the partner list gets the gift depending on whether this
                    // girl hosts the session. The big-gift banner uses the matching girl's data.
                    if (this == host_girl_ref)
                    {
                        Globals.office_scene.live_with_wnd.host_gifts_list.add_gifts(gift_gain.data_ref, delta);
                        if (gift_gain.data_ref.is_big_gift)
                        {
                            Globals.office_scene.show_big_gift(host_girl_ref.girl_data, gift_gain.data_ref, delta);
                        }
                    }
                    else
                    {
                        Globals.office_scene.live_with_wnd.another_gifts_list.add_gifts(gift_gain.data_ref, delta);
                        if (gift_gain.data_ref.is_big_gift)
                        {
                            Globals.office_scene.show_big_gift(host_girl_ref.another_girl_live_with.girl_data, gift_gain.data_ref, delta);
                        }
                    }
                }
            }
            // The gap is recomputed every round, so follower growth and difficulty changes take
            // effect on the next draw.
            GiftIncrease(get_gift_gain_time_gap());
        });
    }

    void RemoveAllFansIncrease()
    {
        // Cancels whichever income-loop handles are currently set.
        if (fan_increase_action != null)
        {
            RemoveAction(ref fan_increase_action);
        }
        if (gift_increase_icon_action != null)
        {
            RemoveAction(ref gift_increase_icon_action);
        }
    }

    public override void Visible(bool visibility)
    {
        base.Visible(visibility);
        // Hiding her also disables her collider, so a hidden girl cannot be clicked. The bag
        // renderer follows her visibility.
        box_collider.enabled = visibility;
        bag.GetComponent<Renderer>().enabled = visibility;
    }

    public void Hired()
    {
        // Order matters: room_idx must be set before Init binds the room, Init(true) leaves the
        // program stopped, and BackRoom(false) then walks her in from the door. work_off and
        // just_enter_office are set afterwards so clicks during the walk show the arrival notice;
        // MoveEnd clears just_enter_office when she sits.
        girl_data.room_idx = Globals.office_scene.GetUnusedRoom();
        girl_data.hired = true;
        girl_data.resign = false;
        girl_data.resume = false;

        Init(true);
        girl_data.save_to_file();
        BackRoom(false);
        work_off = true;
        just_enter_office = true;
        room.room_door.Play("Door_1_Openning");
    }

    public override void Start()
    {
        base.Start();
        // Parenting the chatter-line canvas to her transform makes it follow her as she walks.
        float_lines_canvas.transform.parent = transform;
    }

    public void Choosen()
    {
        // Click handler. While work_off is set a notice opens, using the first matching reason in
        // this order: resigned, on leave, newly hired, back from leave, otherwise a coffee break.
        // If work_off is not set she becomes the selected girl and the info panel opens, advancing
        // the tutorial if it is waiting on that step.
        if (work_off)
        {
            string thank_words;
            string data_text;
            string boss_respond;
            string title;
            Sprite left_icon;
            Sprite portrait_static;
            if (girl_data.resign)
            {
                left_icon = Resources.Load<Sprite>("UI/icon_vacation");
                data_text = "girl_already_resigned";
                title = "already_resigned_title";
            }
            else if (girl_data.rest_days > 0)
            {
                left_icon = Resources.Load<Sprite>("UI/icon_vacation");
                data_text = "going_holidays";
                title = "she_going_holidays";
            }
            else if (just_enter_office)
            {
                left_icon = Resources.Load<Sprite>("UI/icon_NewGirl");
                data_text = "on_the_way_to_work";
                title = "she_on_the_way_back";
            }
            else if (on_the_way_back_from_rest)
            {
                left_icon = Resources.Load<Sprite>("UI/icon_vacation");
                data_text = "on_the_way_to_work";
                title = "she_back_from_rest";
            }
            else
            {
                left_icon = Resources.Load<Sprite>("UI/icon_coffee");
                data_text = "off_a_little_while";
                title = "in_break";
            }
            boss_respond = "oh_ok";
            thank_words = girl_data.stage_name;
            portrait_static = girl_data.portrait_static;
            BigCommonWnd.open_thank_boss_UI(thank_words, data_text, boss_respond, title, left_icon,portrait_static,null, null);
        }
        else
        {
            Globals.office_scene.choosen_girl = this;
            Globals.office_scene.girl_info.Open();
            if (Globals.self.assist_idx == PlayerInfo.AssistTutorial.check_girl_info_player_move)
            {
                Globals.self.assist_idx += 1;
                Globals.office_scene.NextAssist();
            }
        }
        // Under test_wechat, a girl without a client has her VIP accumulator primed to 1. The next
        // SupremeVipsIncrease then produces a VIP and opens the chat.
        if (Globals.test_wechat && girl_data.client == null)
        {
            girl_data.supreme_vips_delta_accumulate = 1f;
        }
    }
    public void HighLight()
    {
        // Replaces every material slot on every renderer with edge_mat and keeps the slot count.
        // The originals come back only from the caches, through HighLightOff.
        foreach(var mesh in meshRenderers)
        {
            Material[] new_materials = new Material[mesh.materials.Length];
            for (int i = 0; i < new_materials.Length; i++)
            {
                var g = edge_mat;
                new_materials[i] = g;
            }
            mesh.materials = new_materials;
        }

        foreach (var mesh in skinnedMeshRenderers)
        {
            Material[] new_materials = new Material[mesh.materials.Length];
            for (int i = 0; i < new_materials.Length; i++)
            {
                var g = edge_mat;
                new_materials[i] = g;
            }
            mesh.materials = new_materials;
        }
    }
    public void HighLightOff()
    {
        // Restores by index from the caches built in Awake. Null renderers are skipped, so a
        // destroyed part does not stop the others from being restored.
        for (int i = 0; i < meshRenderers.Length; i++)
        {
            if (meshRenderers[i] != null)
            {
                meshRenderers[i].materials = mesh_mats_cache[i];
            }
        }
        for (int i = 0; i < skinnedMeshRenderers.Length; i++)
        {
            if (skinnedMeshRenderers[i] != null)
            {
                skinnedMeshRenderers[i].materials = skinned_mesh_mats_cache[i];
            }
        }
    }

    void WorkDayOff(bool auto_back)
    {
        // Starts a walk away from the seat: true means a coffee break along way_to_coffee_points,
        // false means the door, carrying the bag. The walk starts at index 0 and steps +1.
        way_pt_idx = 0;
        StopLiveProgramAction();
        // StopLiveProgramAction runs StopRestActions, which resets work_off to false, so work_off
        // must be set after that call.
        work_off = true;
        if (auto_back)
        {
            animator.Play("walk_0");
            MoveToNextPoint(auto_back, 1, room.way_to_coffee_points);
        }
        else
        {
            animator.Play("walk_1");
            bag.gameObject.SetActive(true);
            MoveToNextPoint(auto_back, 1, room.way_to_door_points);
        }
        room.GirlStatuIconsVisible(false);
    }

    protected override void MoveEnd(bool auto_back, int idx_delta, Transform[] points)
    {
        // Runs when a walk finishes, and idx_delta gives the direction. Positive means she reached
        // the far end: she disappears if on leave, disappears and frees her room if resigned, or
        // otherwise starts the coffee break. Any other value means she is back at her seat and
        // streaming resumes.
        base.MoveEnd(auto_back, idx_delta, points);
        if (idx_delta > 0)
        {
            // LeaveOffice calls this directly with null points only from RestDays, where rest_time
            // has just been set. This branch is taken in that case, so points is not read.
            if (girl_data.rest_time != null)
            {
                Visible(false);
            }
            else if (girl_data.resign)
            {
                Visible(false);
                girl_data.room_idx = -1;        //退了之后就不占房间了
                // Saving here persists the freed room.
                Globals.self.save_to_file();
            }
            else
            {
                // She takes the rotation of the last waypoint and plays rest_start. use_phone
                // follows after the clip length divided by 1.5, so a 3 s clip waits 2 s.
                transform.rotation = points[points.Length - 1].rotation;
                animator.Play("rest_start");
                use_phone_action = SleepThenCallFunction(GetAnimClip("rest_start").length / 1.5f, () =>
                {
                    use_phone();
                });
            }
        }
        else
        {
            // Back at the seat, the icons return and the program restarts, which also re-arms the
            // next break and clears work_off through StopRestActions. The on-the-way flags are
            // cleared so Choosen stops showing the away notice.
            room.GirlStatuIconsVisible(true);
            LiveProgramAction();
            just_enter_office = false;
            on_the_way_back_from_rest = false;
            on_the_way_back_from_training = false;
            if (wait_for_next_talk_action != null)
            {
                wait_for_next_talk_action.paused = false;
            }
            // Only a walk in from the door carries the bag, so only that return hides it.
            if (!auto_back)
            {
                bag.gameObject.SetActive(false);
            }
            if (girl_data.exposure > Mathf.Epsilon)
            {
                room.PlayNewsEffect();
            }
        }
    }

    void use_phone()
    {
        // Nine times in ten she uses the phone with one of rest_0, rest_1 or rest_2; otherwise she
        // stands in rest_0 for 2 s. Either way back_room_action then runs BackRoom(true). Both
        // phone timers use the same delay.
        if (Random.Range(0f, 1f) < 0.9f)
        {
            //有手机
            phone.SetActive(true);
            int rand = Random.Range(0, 3);
            string anim_name = "rest_" + rand;
            animator.Play(anim_name);
            rest_anim_action = SleepThenCallFunction(GetAnimClip(anim_name).length / 1.5f, () =>
            {
                animator.Play("rest_0");
            });
            back_room_action = SleepThenCallFunction(GetAnimClip(anim_name).length / 1.5f, () =>
            {
                BackRoom(true);
            });

            // The rest_2 clip uses the girl_use_phone_line_3 key; the other clips draw a key from
            // 0 to 2.
            if (rand == 2)
            {
                generate_float_lines("girl_use_phone_line_3");
            }
            else
            {
                generate_float_lines("girl_use_phone_line_" + Random.Range(0, 3));
            }
        }
        else
        {
            //无手机, 站着休息, 2秒过去.
            animator.Play("rest_0");
            back_room_action = SleepThenCallFunction(2f, () =>
            {
                BackRoom(true);
            });
        }
    }

    void BackRoom(bool auto_back)
    {
        Visible(true);
        // Walks her back to the seat. After a break (true) she drops the phone, shows and applies
        // the coffee recovery, plays rest_end, and walks the coffee path backwards. From the door
        // (false) she is placed at the far end of the door path and walks it backwards. Either
        // way, MoveEnd with delta -1 finishes the trip.
        if (auto_back)
        {
            phone.SetActive(false);
            room.tired_recover.gameObject.SetActive(true);
            room.tired_recover.prefix = MultiLanguageTable.GetText("tired_recover");
            room.tired_recover.suffix = "%";
            // get_coffee_tired_recover returns a ratio shown as a percentage, so 0.25 prints as 25
            // followed by the % suffix.
            room.tired_recover.world_space_tip(room.tired_recover.prefix + (girl_data.get_coffee_tired_recover() * 100f).ToString("F0") + room.tired_recover.suffix, Color.black, Color.black, transform);

            girl_data.TiredRecoverByRatio(girl_data.get_coffee_tired_recover());
            animator.Play("rest_end");
            rest_end_to_walk_back_action = SleepThenCallFunction(GetAnimClip("rest_end").length / 1.5f, () =>
            {
                animator.Play("walk_0");
                // Starting at the last index and stepping -1 retraces the break path back toward
                // index 0, the point StopRestActions uses as her seat.
                way_pt_idx = room.way_to_coffee_points.Length - 1;
                MoveToNextPoint(false, -1, room.way_to_coffee_points);
            });
        }
        else
        {
            animator.Play("walk_1");
            way_pt_idx = room.way_to_door_points.Length - 1;
            transform.position = room.way_to_door_points[room.way_to_door_points.Length - 1].position;
            MoveToNextPoint(false, -1, room.way_to_door_points);
        }
        // Progress is saved each time a return walk starts.
        Globals.self.save_to_file();
    }

    public void LiveProgramDuration(float delta_time)
    {
        // Advances the three skill-practice timers according to the current program. Each program
        // grows the durations it trains at its own rate and drains the others at full rate.
        // Example with taobao and delta_time 10: talk +7, game -10, art -10. cam_girls grows all
        // three, and programs with no case here, such as sleep or homework, drain all three.
        var ability_skilled_data = girl_data.attractive_ability_data.ability_skilled_data;
        switch (girl_data.live_programs.current)
        {
            case LiveProgramData.LiveProgram.talk:
                {
                    ability_skilled_data.valid_duration_talk += delta_time;
                    ability_skilled_data.valid_duration_game -= delta_time;
                    ability_skilled_data.valid_duration_art -= delta_time;
                    break;
                }
            case LiveProgramData.LiveProgram.taobao:
                {
                    ability_skilled_data.valid_duration_talk += delta_time * 0.7f;
                    ability_skilled_data.valid_duration_game -= delta_time;
                    ability_skilled_data.valid_duration_art -= delta_time;
                    break;
                }
            case LiveProgramData.LiveProgram.eat:
                {
                    ability_skilled_data.valid_duration_talk += delta_time * 0.5f;
                    ability_skilled_data.valid_duration_game -= delta_time;
                    ability_skilled_data.valid_duration_art -= delta_time;
                    break;
                }
            case LiveProgramData.LiveProgram.sing:
                {
                    ability_skilled_data.valid_duration_talk -= delta_time * 0.2f;
                    ability_skilled_data.valid_duration_art += delta_time;
                    ability_skilled_data.valid_duration_game -= delta_time;
                    break;
                }
            case LiveProgramData.LiveProgram.dance:
                {
                    ability_skilled_data.valid_duration_talk -= delta_time * 0.2f;
                    ability_skilled_data.valid_duration_art += delta_time * 1.2f;
                    ability_skilled_data.valid_duration_game -= delta_time;
                    break;
                }
            case LiveProgramData.LiveProgram.yoga:
                {
                    ability_skilled_data.valid_duration_talk += delta_time * 0.2f;
                    ability_skilled_data.valid_duration_art += delta_time;
                    ability_skilled_data.valid_duration_game -= delta_time;
                    break;
                }
            case LiveProgramData.LiveProgram.zhai_dance:
                {
                    ability_skilled_data.valid_duration_talk += delta_time * 0.3f;
                    ability_skilled_data.valid_duration_art += delta_time;
                    ability_skilled_data.valid_duration_game -= delta_time;
                    break;
                }
            case LiveProgramData.LiveProgram.guang_bo_ti_cao:
                {
                    ability_skilled_data.valid_duration_talk -= delta_time * 0.2f;
                    ability_skilled_data.valid_duration_art += delta_time;
                    ability_skilled_data.valid_duration_game -= delta_time;
                    break;
                }
            case LiveProgramData.LiveProgram.pubg:
                {
                    ability_skilled_data.valid_duration_talk += delta_time * 0.5f;
                    ability_skilled_data.valid_duration_game += delta_time;
                    ability_skilled_data.valid_duration_art -= delta_time;
                    break;
                }
            case LiveProgramData.LiveProgram.dota:
                {
                    ability_skilled_data.valid_duration_talk += delta_time * 0.5f;
                    ability_skilled_data.valid_duration_game += delta_time;
                    ability_skilled_data.valid_duration_art -= delta_time;
                    break;
                }
            case LiveProgramData.LiveProgram.game_3dm:
                {
                    ability_skilled_data.valid_duration_talk += delta_time * 0.7f;
                    ability_skilled_data.valid_duration_game += delta_time * 0.8f;
                    ability_skilled_data.valid_duration_art -= delta_time;
                    break;
                }
            case LiveProgramData.LiveProgram.game_steam_4399:
                {
                    ability_skilled_data.valid_duration_talk += delta_time * 0.7f;
                    ability_skilled_data.valid_duration_game += delta_time * 0.8f;
                    ability_skilled_data.valid_duration_art -= delta_time;
                    break;
                }
            case LiveProgramData.LiveProgram.wang_zhe_rong_yao:
                {
                    ability_skilled_data.valid_duration_talk += delta_time * 0.5f;
                    ability_skilled_data.valid_duration_game += delta_time * 0.7f;
                    ability_skilled_data.valid_duration_art -= delta_time;
                    break;
                }
            case LiveProgramData.LiveProgram.tan_wan_lan_yue:
                {
                    ability_skilled_data.valid_duration_talk += delta_time * 0.5f;
                    ability_skilled_data.valid_duration_game += delta_time * 0.6f;
                    ability_skilled_data.valid_duration_art -= delta_time;
                    break;
                }
            case LiveProgramData.LiveProgram.mi_ni_block:
                {
                    ability_skilled_data.valid_duration_talk += delta_time * 0.2f;
                    ability_skilled_data.valid_duration_game += delta_time * 0.5f;
                    ability_skilled_data.valid_duration_art -= delta_time;
                    break;
                }
            case LiveProgramData.LiveProgram.lol:
                {
                    ability_skilled_data.valid_duration_talk += delta_time * 0.5f;
                    ability_skilled_data.valid_duration_game += delta_time;
                    ability_skilled_data.valid_duration_art -= delta_time;
                    break;
                }
            case LiveProgramData.LiveProgram.fate_go:
                {
                    ability_skilled_data.valid_duration_talk += delta_time * 0.8f;
                    ability_skilled_data.valid_duration_game += delta_time * 0.2f;
                    ability_skilled_data.valid_duration_art -= delta_time;
                    break;
                }
            case LiveProgramData.LiveProgram.cam_girls:
                {
                    ability_skilled_data.valid_duration_talk += delta_time;
                    ability_skilled_data.valid_duration_game += delta_time;
                    ability_skilled_data.valid_duration_art += delta_time;
                    break;
                }
            default:
                {
                    ability_skilled_data.valid_duration_art -= delta_time;
                    ability_skilled_data.valid_duration_game -= delta_time;
                    ability_skilled_data.valid_duration_talk -= delta_time;
                    break;
                }
        }
        // Clamping keeps every duration at zero or above, so draining stops at zero.
        if (ability_skilled_data.valid_duration_art <= 0f)
        {
            ability_skilled_data.valid_duration_art = 0f;
        }
        if (ability_skilled_data.valid_duration_game <= 0f)
        {
            ability_skilled_data.valid_duration_game = 0f;
        }
        if (ability_skilled_data.valid_duration_talk <= 0f)
        {
            ability_skilled_data.valid_duration_talk = 0f;
        }
    }

    public void data_increase_once_in_a_while(float delta_time)
    {
        // Periodic status update that receives the elapsed delta. It refreshes the leave countdown
        // text, then acts on a hired girl's state. Streaming solo, she trains skills, tires and
        // may lose satisfaction. In a live-with session she tires at twice tired_increase. Away or
        // on leave, her status icons hide. Exposure decays on every call regardless of state.
        Vector3 screen_pos = (Vector3)RectTransformUtility.WorldToScreenPoint(Camera.main, transform.position);

        if (girl_data.rest_time != null)
        {
            string time_last_str = Globals.GetTimeLastStr(girl_data.rest_time.time_need);
            room.leaving_last_time.text = time_last_str;
        }

        if (girl_data.hired)
        {
            if (girl_data.rest_time == null && !work_off)
            {
                if (talk_in_live_with == null)
                {
                    // Training time is scaled by the office speed-up rate, while the tiredness
                    // changes below are applied per call without that scaling.
                    LiveProgramDuration(delta_time * Globals.office_scene.get_time_speed_up_rate());
                    // Tiredness starts accruing only once the tutorial has reached girl_print.
                    if(Globals.self.assist_idx >= PlayerInfo.AssistTutorial.girl_print)
                    {
                        LiveProgramData current_live_program_data = girl_data.live_programs.get_current_option_data();
                        girl_data.tired += girl_data.get_tired_decrease_when_live_programe();
                    }
                    // Above 0.7 tiredness she loses satisfaction on each call, clamped to 0 to 1.
                    // Tiredness itself is capped at 1, and the icon shows above 0.5.
                    if (girl_data.tired > 0.7f)
                    {
                        girl_data.satisfaction -= girl_data.get_satisfaction_decrease_when_too_tired();
                        girl_data.satisfaction = Mathf.Clamp01(girl_data.satisfaction);
                    }
                    if (girl_data.tired > 1f)
                    {
                        girl_data.tired = 1f;
                    }
                    if (girl_data.tired > 0.5f)
                    {
                        room.tired_icon.SetActive(true);
                    }
                    else
                    {
                        room.tired_icon.SetActive(false);
                    }
                    //1个月来涨到一倍, 跟公司3个月来涨到一倍差不多.
                    if (girl_data.get_gifts_gain_total_value(girl_data.gift_gain_list) > System.Math.Max((float)Globals.self.cash_increase_previous_month / 10f, 100f) || girl_data.get_gifts_gain_total_value(girl_data.gift_gain_list) > 10000f)
                    {
                        // The gifts icon shows when her total gift value in gift_gain_list exceeds
                        // the larger of a tenth of last month's cash increase and 100, or exceeds
                        // 10000 outright. Example: a 5000 rise last month sets the bar at 500,
                        // while a 300 rise leaves it at 100.
                        room.gifts_icon.SetActive(true);
                    }
                    else
                    {
                        room.gifts_icon.SetActive(false);
                    }
                }
                else
                {
                    // During live-with, tiredness rises by twice tired_increase per call.
                    girl_data.tired += girl_data.tired_increase * 2f;
                }
            }
            else
            {
                room.tired_icon.SetActive(false);
                room.gifts_icon.SetActive(false);
            }
        }
        // Exposure drops by exposure_decrease per call. Once it is below Mathf.Epsilon, it is
        // reset through ResetExposure.
        if (girl_data.exposure > Mathf.Epsilon)
        {
            girl_data.exposure -= girl_data.exposure_decrease;
        }
        if (girl_data.exposure < Mathf.Epsilon)
        {
            girl_data.ResetExposure();
        }
    }

    void FanIncrease()
    {
        // One tick of the fan loop. Fans and VIPs grow only while she streams solo, but
        // increase_per_seconds_ignore_holiday runs for any hired girl, on leave or not.
        // IncreaseIcon then shows the popup and reschedules this method. The early return skips
        // that step and so ends the loop.
        if (Globals.self == null || Globals.self.boss_data == null)
        {
            return;
        }
        if (girl_data.hired)
        {
            if (!work_off && girl_data.rest_time == null && talk_in_live_with == null)
            {
                girl_data.increase_per_seconds();
                SupremeVipsIncrease();
            }
            girl_data.increase_per_seconds_ignore_holiday();
        }
        IncreaseIcon(room.fan_increase_prefab, ref fan_increase_action, girl_data.fans_icon_pop_duration, () =>
        {
            FanIncrease();
        });
    }

    // 新粉丝里有一部分是至尊VIP，每攒够一个，没有客户的主播就请老板上微信
    void SupremeVipsIncrease()
    {
        // Fractions carry over between ticks, and only positive fan growth counts. Whole VIPs are
        // moved out and the remainder is kept. Example: an accumulator of 0.7 plus 0.5 gives 1.2,
        // so one VIP is added and 0.2 stays. A chat is requested only when she has no client.
        girl_data.supreme_vips_delta_accumulate += Mathf.Max(girl_data.fans_increase_data.fans_increase_count_per_second, 0f) * Globals.supreme_vips_ratio;
        float new_vips = Mathf.Floor(girl_data.supreme_vips_delta_accumulate);
        if (new_vips >= 1f)
        {
            girl_data.supreme_vips += new_vips;
            girl_data.supreme_vips_delta_accumulate -= new_vips;
            if (girl_data.client == null)
            {
                AskGoToWechat();
            }
        }
    }

    void IncreaseIcon(GameObject increase_prefab, ref Cocos2dAction increase_icon_action, float PopDuration, UnityEngine.Events.UnityAction action)
    {
        // Spawns the floating fan-change number above her room and reschedules the caller through
        // the ref handle. The popup needs her working and not on leave. It also needs a rate above
        // 0.8, or below -0.8 while she still has fans, because && binds tighter than ||. Example:
        // +1.2 gets the + prefix, while -1.5 with zero fans shows nothing.
        if (!girl_data.girl_ref.work_off)
        {
            if (girl_data.rest_time == null)
            {
                if (girl_data.fans_increase_data.fans_increase_count_per_second > 0.8f || girl_data.fans_increase_data.fans_increase_count_per_second < -0.8f && girl_data.fans_data.fans_count > 0)
                {
                    // The clone copies the prefab's parent and transform, and Destroy removes it
                    // after the popup's floatDuration.
                    GameObject gameObject = Instantiate(increase_prefab);
                    gameObject.SetActive(true);
                    gameObject.transform.SetParent(increase_prefab.gameObject.transform.parent);
                    gameObject.transform.position = increase_prefab.transform.position;
                    gameObject.transform.localScale = increase_prefab.transform.localScale;
                    gameObject.transform.rotation = increase_prefab.transform.rotation;
                    PopTipInOffice popTipInOffice = gameObject.GetComponent<PopTipInOffice>();

                    if (girl_data.fans_increase_data.fans_increase_count_per_second > 0)
                    {
                        popTipInOffice.prefix = "+";
                    }
                    else
                    {
                        popTipInOffice.prefix = string.Empty;
                    }
                    popTipInOffice.SetDeltaByTimeSpeed(girl_data.fans_increase_data.fans_increase_count_per_second);
                    popTipInOffice.gameObject.SetActive(true);
                    if (Globals.office_scene.choosen_girl == this)
                    {
                        Globals.office_scene.girl_info.UpdateUI();
                    }
                    Destroy(gameObject, popTipInOffice.floatDuration);
                }
            }
        }

        // With a null action nothing is rescheduled and the handle is left unchanged.
        if (action != null)
        {
            increase_icon_action = SleepThenCallFunction(PopDuration, action);
        }
    }

    public void RestDays(int days, bool walk_to_leave = true)
    {
        // Puts her on leave for the given number of in-game days. The timer length is days*86400
        // divided by game_reality_time_rate, so 2 days is 172800 divided by that rate.
        // leaving_over_function is set to run RestDaysOver. She joins the global rest list and
        // leaves: on foot, or at once when Init passes false. News effects stop, and her info
        // panel closes if it is open.
        girl_data.rest_days = days;
        girl_data.rest_time = new RestTimeData();
        girl_data.rest_time.name = "rest";
        girl_data.rest_time.time_need = days * 60 * 60 * 24 / Globals.game_reality_time_rate;
        girl_data.rest_time.leaving_over_function = () =>
        {
            RestDaysOver(girl_data);
        };

        room.rest_statu_icon.SetActive(true);

        Globals.self.add_rest_girl(girl_data);
        LeaveOffice(walk_to_leave);

        if (girl_data.exposure > Mathf.Epsilon)
        {
            room.StopNewsEffect();
        }

        if (Globals.office_scene.girl_info.IsOpen() && Globals.office_scene.choosen_girl == this)
        {
            Globals.office_scene.girl_info.Close();
        }
    }

    void RestDaysOver(GirlData girl_data)
    {
        // Ends a leave. Recovery is computed from rest_days before rest_days is zeroed, then
        // applied to tiredness and shown in a thank-you dialog. Both the confirm and close buttons
        // run AfterThanksMakeUp. on_the_way_back_from_rest stays true until MoveEnd seats her
        // after BackRoom(false). The parameter shadows the field of the same name; RestDays passes
        // the field itself.
        girl_data.rest_time = null;
        on_the_way_back_from_rest = true;
        float recover_ratio = girl_data.RestDaysRecover(girl_data.rest_days);
        girl_data.rest_days = 0;
        girl_data.TiredRecoverByRatio(recover_ratio);
        string thank_words;
        string title;
        string boss_respond;
        string data_text;
        Sprite left_icon;
        Sprite portrait_static;
        UnityEngine.Events.UnityAction confirm_function;
        UnityEngine.Events.UnityAction close_function;
        thank_words = girl_data.GetTiredWorkCoef().recover_tip;
        title = girl_data.stage_name;
        boss_respond = "good";
        // Example: a ratio of 0.6 shows as the tired_recover text followed by 60%.
        data_text = MultiLanguageTable.GetText("tired_recover") + (recover_ratio * 100f).ToString("F0") + "%";
        left_icon = Resources.Load<Sprite>("UI/icon_vacation");
        portrait_static = girl_data.portrait_static;
        confirm_function = () =>
        {
            AfterThanksMakeUp();
        };
        close_function = () =>
        {
            AfterThanksMakeUp();
        };
        BigCommonWnd.open_thank_boss_UI(title,thank_words, boss_respond, data_text, left_icon, portrait_static, confirm_function, close_function);
        room.leaving_last_time.gameObject.SetActive(false);
        room.rest_statu_icon.SetActive(false);
        BackRoom(false);
    }

    public void ResignLeaveOffice()
    {
        // She is made visible and walks out through LeaveOffice(true). Clearing room.girl frees
        // the room object immediately. When MoveEnd later runs at the door with resign set and
        // rest_time null, it hides her and releases room_idx.
        Visible(true);
        room.StatusCanvas.SetActive(false);
        room.leaving_last_time.gameObject.SetActive(false);
        LeaveOffice(true);
        room.girl = null;
        girl_data.hired = false;
        girl_data.resign = true;
        girl_data.rest_time = null;
    }

    void LeaveOffice(bool walk_to_leave)
    {
        // Shared exit for leave and resignation. It shows the countdown when she is on leave and
        // cancels break timers. Then it either walks her to the door or jumps straight to the
        // far-end branch of MoveEnd. The pending chat timer is paused so no client round starts
        // while she is away.
        if (girl_data.rest_time != null)
        {
            room.leaving_last_time.gameObject.SetActive(true);
            string time_last_str = Globals.GetTimeLastStr(girl_data.rest_time.time_need);
            room.leaving_last_time.text = time_last_str;
        }
        StopRestActions();
        if (walk_to_leave)
        {
            WorkDayOff(false);
        }
        else
        {
            MoveEnd(false, 1, null);
        }
        if (wait_for_next_talk_action != null)
        {
            wait_for_next_talk_action.paused = true;
        }
        Globals.self.save_to_file();
    }

    void AfterThanksMakeUp()
    {
        // Advances the tutorial only if it is waiting on try_train_girl_program.
        if(Globals.self.assist_idx == PlayerInfo.AssistTutorial.try_train_girl_program)
        {
            Globals.self.assist_idx += 1;
            Globals.office_scene.NextAssist();
        }
    }

    public float CollectGifts()
    {
        return 0f;
    }

    public float CollectLiveWithGifts()
    {
        LiveProgramAction();
        return 0f;
    }

    public void AskSalary(float money_earned_during_month)
    {
        // Counts the request for the ending statistics, opens the raise dialog with this month's
        // earnings, and sets asked_raise.
        GameEndingData.girl_ask_salary_times++;
        SmallCommonWnd.open_raise_salary_UI(this, true, money_earned_during_month);
        girl_data.asked_raise = true;
    }

    public void BeginLiveWith(MultiLanguageUIText talk_ui)
    {
        // Stops her solo program and stores the session text. From then on, the non-null
        // talk_in_live_with holds back solo fan growth, breaks and skill training.
        StopLiveProgramAction();
        talk_in_live_with = talk_ui;
    }

    public void EndLiveWith()
    {
        LiveProgramAction();
    }
    
    public void AskGoToWechat()
    {
        // Opens a chat round. It drops the pending next-talk handle and registers her as a chat
        // target. A client of random type is created on first use, its dialogue phase advances,
        // and the previous tip is marked as chatted before the prompt opens.
        wait_for_next_talk_action = null;

        Globals.office_scene.NewWechatTarget(girl_data.stage_name);
        if (girl_data.client == null)
        {
            girl_data.client = new ClientData();
            girl_data.client.girl_data = girl_data;
            girl_data.client.RandomType();
        }

        girl_data.client.NextDialoguePhase();

        if(last_chating_tip_obj != null)
        {
            last_chating_tip_obj.Chated();
        }

        SmallCommonWnd.open_check_wechat_UI(this, "need-your-instructions");
    }

    public void NextWechatTalk()
    {
        // Schedules the next round after client.wechat_duration. It reads girl_data.client, which
        // AskGoToWechat creates. LeaveOffice pauses this handle and MoveEnd resumes it.
        wait_for_next_talk_action = SleepThenCallFunction(girl_data.client.wechat_duration, () =>
        {
            AskGoToWechat();
        });
    }

    public void social_train_working(UnityEngine.Events.UnityAction confirm_function, UnityEngine.Events.UnityAction close_function, int social_lv)
    {
        // Shows the social-training dialog and passes the caller's callbacks through to it.
        BigCommonWnd.open_thank_boss_UI(girl_data.stage_name, "social_train_working", "good", "", null, girl_data.portrait_static, confirm_function, close_function);
    }

    public void RandomMsg(GameObject msg_prefab, string prefix, int msg_count,int remove_count)
    {
        //随机应该不出现的.
        List<int> numbers = new List<int>();
        // Queues msg_count keyed lines minus remove_count of them, chosen at random, in ascending
        // key order. Example: msg_count 5 and remove_count 2 might queue prefix0, prefix2 and
        // prefix4. remove_count must not exceed msg_count, because RemoveAt on an empty list
        // throws.
        for (int i = 0; i < msg_count; i++)
        {
            numbers.Add(i);
        }
        for (; remove_count > 0; remove_count--)
        {
            numbers.RemoveAt(Random.Range(0, numbers.Count));
        }
        for (int i = 0; i < numbers.Count; i++)
        {
            int msg_idx = numbers[i];
            Inputing(msg_prefab, prefix + msg_idx);
        }
    }

    public void Inputing(GameObject msg_prefab, string msg_str)
    {
        // Entry point for a text message. It first removes any need-more-training tip. The message
        // is then typed now if nothing is in flight, or queued in msgs_buffer otherwise.
        if(chating_tip_need_more_social_train != null)
        {
            GameObject.Destroy(chating_tip_need_more_social_train.gameObject);
            chating_tip_need_more_social_train = null;
        }

        if (msg_wait_action == null)
        {
            _inputing(msg_prefab, msg_str);
        }
        else
        {
            msgs_buffer.Add(() =>
            {
                _inputing(msg_prefab, msg_str);
            });
        }
    }
    void _inputing(GameObject msg_prefab, string msg_str)
    {
        // Shows the typing hint only when this girl's chat is open: the client prefab gives
        // client_inputing, and any other prefab gives girl_inputing with her stage name. Msg runs
        // after 2 to 5 s, and msg_wait_action holds that delay so later messages queue behind it.
        if (this == Globals.office_scene.we_chat.girl)
        {
            if (msg_prefab == Globals.office_scene.we_chat.other_msg_prefab)
            {
                Globals.languageTable.SetText(Globals.office_scene.we_chat.inputing_tip, "client_inputing");
            }
            else
            {
                string thank_words = girl_data.stage_name;
                Globals.languageTable.SetText(Globals.office_scene.we_chat.inputing_tip, "girl_inputing", thank_words);
            }
        }
        GameObject temp = msg_prefab;
        msg_wait_action = SleepThenCallFunction(Random.Range(2f, 5f), () =>
        {
            Msg(temp, msg_str);
        },true);
    }
    void Msg(GameObject msg_prefab, string msg_str)
    {
        // Delivers the typed message. It clears msg_wait_action, instantiates the bubble into the
        // message group with z reset to 0, and records it in msg_ui_refs. The bubble is activated
        // only if this girl's chat is open. A message from the girl sets client.girl_responded,
        // which chat_end_for_now and chat_end_at_last require.
        msg_wait_action = null;
        GameObject gameObject = Instantiate(msg_prefab);
        OneChatMsg chatmsg = gameObject.GetComponent<OneChatMsg>();
        Globals.languageTable.SetText( chatmsg.msg, msg_str);
        chatmsg.transform.SetParent(Globals.office_scene.we_chat.msgs_group.transform);
        chatmsg.transform.localPosition = new Vector3(chatmsg.transform.localPosition.x, chatmsg.transform.localPosition.y, 0f);
        chatmsg.transform.localRotation = msg_prefab.transform.localRotation;
        chatmsg.transform.localScale = msg_prefab.transform.localScale;
        msg_ui_refs.Add(chatmsg.gameObject);
        if (this == Globals.office_scene.we_chat.girl)
        {
            Globals.office_scene.we_chat.inputing_tip.text = string.Empty;
            chatmsg.gameObject.SetActive(true);
            // verticalNormalizedPosition 0 is the bottom of a ScrollRect, so the newest bubble
            // comes into view. It is set after 0.05 s rather than immediately.
            SleepThenCallFunction(0.05f, () =>
            {
                Globals.office_scene.we_chat.chat_scroll.verticalNormalizedPosition = 0f;
            }, true);
        }
        if (msg_prefab == Globals.office_scene.we_chat.other_msg_prefab)
        {
            chatmsg.head.sprite = girl_data.client.portrait_wechat;
        }
        else
        {
            chatmsg.head.sprite = girl_data.portrait_wechat;
            girl_data.client.girl_responded = true;
        }

        // Buffered steps run one per delivery. The head is invoked, which re-arms msg_wait_action
        // for text and stickers, and is then removed.
        if (msgs_buffer.Count != 0)
        {
            msgs_buffer[0]();
            msgs_buffer.RemoveAt(0);
        }
    }

    public void InputEmotion(string img_name)
    {
        // Sticker counterpart of Inputing. It shares the same queue and in-flight gate but does
        // not clear the training tip.
        if (msg_wait_action == null)
        {
            _inputEmotion(img_name);
        }
        else
        {
            msgs_buffer.Add(() =>
            {
                _inputEmotion(img_name);
            });
        }
    }

    void _inputEmotion(string img_name)
    {
        // Stickers always come from the girl, so only the girl_inputing hint is used.
        if (this == Globals.office_scene.we_chat.girl)
        {
            string thank_words = girl_data.stage_name;
            Globals.languageTable.SetText(Globals.office_scene.we_chat.inputing_tip, "girl_inputing", thank_words);
        }
        msg_wait_action = SleepThenCallFunction(Random.Range(2f, 5f), () =>
        {
            _emotion(img_name);
        }, true);
    }
    void _emotion(string img_name)
    {
        // Delivers a sticker loaded from Resources/UI by img_name, shown with her chat portrait,
        // then runs the next buffered step the same way Msg does.
        msg_wait_action = null;
        GameObject gameObject = Instantiate(Globals.office_scene.we_chat.emotion_msg_prefab);
        OneChatMsg chatmsg = gameObject.GetComponent<OneChatMsg>();
        chatmsg.emotion.sprite = Resources.Load<Sprite>("UI/" + img_name);
        chatmsg.transform.SetParent(Globals.office_scene.we_chat.msgs_group.transform);
        chatmsg.transform.localPosition = new Vector3(chatmsg.transform.localPosition.x, chatmsg.transform.localPosition.y, 0f);
        chatmsg.transform.localRotation = Globals.office_scene.we_chat.emotion_msg_prefab.transform.localRotation;
        chatmsg.transform.localScale = Globals.office_scene.we_chat.emotion_msg_prefab.transform.localScale;
        msg_ui_refs.Add(chatmsg.gameObject);
        chatmsg.head.sprite = girl_data.portrait_wechat;
        if (this == Globals.office_scene.we_chat.girl)
        {
            chatmsg.gameObject.SetActive(true);
            Globals.office_scene.we_chat.inputing_tip.text = string.Empty;
            SleepThenCallFunction(0.05f, () =>
            {
                Globals.office_scene.we_chat.chat_scroll.verticalNormalizedPosition = 0f;
            });
        }

        if (msgs_buffer.Count != 0)
        {
            msgs_buffer[0]();
            msgs_buffer.RemoveAt(0);
        }
    }

    public ChatingTip chating_tip()
    {
        // Creates a status tip next to the tip prefab, records it in msg_ui_refs and as
        // last_chating_tip_obj, and shows it only when her chat is open. The tip is returned so
        // callers can set its state.
        GameObject gameObject = Instantiate(Globals.office_scene.we_chat.chating_tip_prefab);
        ChatingTip tip = gameObject.GetComponent<ChatingTip>();
        tip.Chating();
        tip.transform.SetParent(Globals.office_scene.we_chat.chating_tip_prefab.transform.parent);
        tip.transform.localRotation = Globals.office_scene.we_chat.chating_tip_prefab.transform.localRotation;
        tip.transform.localScale = Globals.office_scene.we_chat.chating_tip_prefab.transform.localScale;
        msg_ui_refs.Add(tip.gameObject);
        last_chating_tip_obj = tip;
        if (this == Globals.office_scene.we_chat.girl)
        {
            gameObject.SetActive(true);
            SleepThenCallFunction(0.05f, () =>
            {
                Globals.office_scene.we_chat.chat_scroll.verticalNormalizedPosition = 0f;
            }, true);
        }
        return tip;
    }

    public void need_more_social_train()
    {
        // Queued rather than immediate, so the tip appears after pending messages. 0.5 s after its
        // turn the tip is made and kept, so the next Inputing removes it.
        msgs_buffer.Add(() =>
        {
            SleepThenCallFunction(0.5f, () =>
            {
                chating_tip_need_more_social_train = chating_tip();
                chating_tip_need_more_social_train.need_more_social_train();
            },true);
        });
    }

    public void lost_a_rich_client()
    {
        // The VIP is removed at once. The tip and the client reset wait for the queue and then 2
        // s, so queued messages finish first.
        msgs_buffer.Add(() =>
        {
            SleepThenCallFunction(2f, () =>
            {
                ChatingTip tip = chating_tip();
                tip.lost_a_rich_client();
                girl_data.client = null;
            }, true);
        });
        girl_data.supreme_vips--;
    }

    public void chat_end_for_now()
    {
        // Runs only if she replied this round. After 5 s a tip is added and NextWechatTalk arms
        // the next round. Without a reply, no next round is scheduled here.
        if (girl_data.client.girl_responded)
        {
            SleepThenCallFunction(5f, () =>
            {
                chating_tip();
            }, true);
            SleepThenCallFunction(5f, () =>
            {
                NextWechatTalk();
            }, true);
        }
    }

    public void chat_end_at_last()
    {
        // Runs only if she replied. 2 s later the success dialog opens, and both of its buttons
        // run long_term_client_succeed.
        if (girl_data.client.girl_responded)
        {
            SleepThenCallFunction(2f, () =>
            {
                BigCommonWnd.open_thank_boss_UI("long_term_client_title", "thank_for_long_term_client_advice", "good", "long_term_client_succeed", null, girl_data.portrait_static, () =>
                {
                    long_term_client_succeed();
                }, () =>
                {
                    long_term_client_succeed();
                });
            }, true);
        }
    }

    void long_term_client_succeed()
    {
        // Closes the client story: a success tip is shown and the chat target is removed. When
        // stored news exists, the client receives it and the news dialog opens 5 s later. client
        // is cleared last, so the next AskGoToWechat creates a new one.
        ChatingTip tip = chating_tip();
        tip.long_term_client_succeed();
        Globals.office_scene.RemoveWechatTarget(girl_data.stage_name);

        //头一次得到情报提示
        if (Globals.self.news_storage.Count != 0)
        {
            girl_data.client.News(Globals.office_scene.we_chat.news);
            SleepThenCallFunction(5f, () =>
            {
                SmallCommonWnd.open_check_client_news_UI(this);
            }, true);
        }

        girl_data.client = null;
    }

    public void ShowAllChatsUI()
    {
        // Shows or hides every stored bubble and tip together, so the chat window can swap her
        // whole history in or out.
        for (int i = 0; i < msg_ui_refs.Count; i++)
        {
            msg_ui_refs[i].SetActive(true);
        }
    }
    public void HideAllChatsUI()
    {
        for (int i = 0; i < msg_ui_refs.Count; i++)
        {
            msg_ui_refs[i].SetActive(false);
        }
    }

    public void ChangeLiveProgram(LiveProgramData program_data)
    {

    }

    void StopRestActions()
    {
        // Cancels every break, idle, walk and chatter timer that is set, then snaps her to coffee
        // point 0, the seat end of the break path, and clears work_off. Every routine start goes
        // through here, so stale timers from an interrupted break cannot fire into the new state.
        if (use_phone_action != null)
        {
            RemoveAction(ref use_phone_action);
        }
        if (rest_end_to_walk_back_action != null)
        {
            RemoveAction(ref rest_end_to_walk_back_action);
        }
        if (rest_anim_action != null)
        {
            RemoveAction(ref rest_anim_action);
        }
        if (back_room_action != null)
        {
            RemoveAction(ref back_room_action);
        }

        if (rest_a_while_action != null)
        {
            RemoveAction(ref rest_a_while_action);
        }
        if (Idle_anim_action != null)
        {
            RemoveAction(ref Idle_anim_action);
        }
        if (move_to_next_point_action != null)
        {
            RemoveAction(ref move_to_next_point_action);
        }
        if (in_live_float_lines_loop_action != null)
        {
            RemoveAction(ref in_live_float_lines_loop_action);
        }

        transform.position = room.way_to_coffee_points[0].position;
        transform.rotation = room.way_to_coffee_points[0].rotation;
        work_off = false;
    }

    //停止上一个直播节目的动作
    public void StopLiveProgramAction()
    {
        // Removes the props, effects and music of live_programs.current, so it must run before
        // current changes. After the seat snap, dance moves her 8 units forward, zhai_dance 16,
        // and guang_bo_ti_cao places her at door point 0.
        StopRestActions();
        if (girl_data.live_programs.current == LiveProgramData.LiveProgram.dance)
        {
            animator.transform.localPosition = Vector3.zero;
            animator.transform.localRotation = Quaternion.identity;
            transform.position += 8f * transform.forward;
            room.StopDanceEffect();
            audioSource.Stop();
            room.live_chair.SetActive(true);
        }
        else if (girl_data.live_programs.current == LiveProgramData.LiveProgram.sing)
        {
            room.StopSingEffect();

            if (Idle_anim_action != null)
            {
                RemoveAction(ref Idle_anim_action);
            }
        }
        else if (girl_data.live_programs.current == LiveProgramData.LiveProgram.eat)
        {
            if (room.food == null)
            {
                Debug.LogError(room.gameObject.name);
            }
            room.food.SetActive(false);
            spoon.SetActive(false);
        }
        else if (girl_data.live_programs.current == LiveProgramData.LiveProgram.homework)
        {
            room.book.SetActive(false);
            pen.SetActive(false);
        }
        else if (girl_data.live_programs.current == LiveProgramData.LiveProgram.sleep)
        {
            room.sleep_chair.SetActive(false);
            room.live_chair.SetActive(true);
        }
        else if (girl_data.live_programs.current == LiveProgramData.LiveProgram.yoga)
        {
            room.yoga_blanket.SetActive(false);
            room.live_chair.SetActive(true);
        }
        else if (girl_data.live_programs.current == LiveProgramData.LiveProgram.guang_bo_ti_cao)
        {
            animator.transform.localPosition = Vector3.zero;
            animator.transform.localRotation = Quaternion.identity;
            transform.position = room.way_to_door_points[0].position;
            room.StopDanceEffect();
            audioSource.Stop();
            room.live_chair.SetActive(true);
        }
        else if (girl_data.live_programs.current == LiveProgramData.LiveProgram.zhai_dance)
        {
            animator.transform.localPosition = Vector3.zero;
            animator.transform.localRotation = Quaternion.identity;
            transform.position += 16f * transform.forward;
            room.StopZhaidanceEffect();
            audioSource.Stop();
            room.live_chair.SetActive(true);
        }
    }

    public void re_adjust_actions()
    {
        // Re-stages only eat and homework (position, facing, animation and props) and hides the
        // chatter line. Other programs are left as they are.
        float_lines_canvas.gameObject.SetActive(false);
        if (girl_data.live_programs.current == LiveProgramData.LiveProgram.eat)
        {
            transform.position = room.food_chair.transform.position;
            FaceTarget(room.food.transform);
            animator.Play("live_M_eat_1");
            room.food.SetActive(true);
            spoon.SetActive(true);
        }
        else if (girl_data.live_programs.current == LiveProgramData.LiveProgram.homework)
        {
            transform.position = room.food_chair.transform.position;
            FaceTarget(room.book.transform);
            animator.Play("live_M_study_" + Random.Range(0, 2));
            room.book.SetActive(true);
            pen.SetActive(true);
        }
    }

    //开始直播节目的动作
    public void LiveProgramAction()
    {
        // Clears leftover timers and snaps her to the seat before staging, so every program starts
        // from the same spot.
        StopRestActions();
        float_lines_canvas.gameObject.SetActive(false);
        // Sleeping girls get no chatter and no breaks. For the others, the chatter loop starts in
        // 2 to 4 s, and the next break fires after a random time between rest_time_gap_duration.x
        // and .y.
        if (girl_data.live_programs.current != LiveProgramData.LiveProgram.sleep)
        {
            // This starter timer is not kept. generate_float_lines_loop removes its stored
            // predecessor before rescheduling, so repeated starts leave one loop running.
            SleepThenCallFunction(Random.Range(2f, 4f), () =>
            {
                generate_float_lines_loop();
            });
            rest_a_while_action = SleepThenCallFunction(Random.Range(girl_data.rest_time_gap_duration.x, girl_data.rest_time_gap_duration.y), () =>
            {
                Rest_a_while_loop();

            });
        }

        // dance, zhai_dance and guang_bo_ti_cao move her backward by 8, 16 and 8 units, play their
        // own music, and hide the live chair. StopLiveProgramAction handles the matching teardown.
        if (girl_data.live_programs.current == LiveProgramData.LiveProgram.dance)
        {
            room.PlayDanceEffect();
            transform.position -= 8f * transform.forward;
            audioSource.clip = Resources.Load<AudioClip>("Audio/BGM/dance_0");
            animator.Play("dance_0");
            audioSource.Stop();
            audioSource.Play();
            room.live_chair.SetActive(false);
        }
        else if (girl_data.live_programs.current == LiveProgramData.LiveProgram.zhai_dance)
        {
            room.PlayZhaidanceEffect();
            transform.position -= 16f * transform.forward;
            audioSource.clip = Resources.Load<AudioClip>("Audio/BGM/Gokurakujoudo");
            animator.Play("dance_jljt");
            audioSource.Stop();
            audioSource.Play();
            room.live_chair.SetActive(false);
        }
        else if (girl_data.live_programs.current == LiveProgramData.LiveProgram.sing)
        {
            room.PlaySingEffect();
            animator.Play("live_M_sing");
        }
        else if (girl_data.live_programs.current == LiveProgramData.LiveProgram.eat)
        {
            if (room.food == null)
            {
                Debug.LogError(room.gameObject.name + room.room_data_ref.savefile_name_temp);
            }
            transform.position = room.food_chair.transform.position;
            FaceTarget(room.food.transform);
            animator.Play("live_M_eat_1");
            room.food.SetActive(true);
            spoon.SetActive(true);
        }
        else if (girl_data.live_programs.current == LiveProgramData.LiveProgram.homework)
        {
            transform.position = room.food_chair.transform.position;
            FaceTarget(room.book.transform);
            animator.Play("live_M_study_" + Random.Range(0, 2));
            room.book.SetActive(true);
            pen.SetActive(true);
        }
        else if (girl_data.live_programs.current == LiveProgramData.LiveProgram.sleep)
        {
            transform.position = room.sleep_chair.transform.position;
            transform.rotation = Quaternion.Euler(0, room.sleep_chair.transform.localEulerAngles.y + transform.localEulerAngles.y - 90, 0);
            animator.Play("live_M_sleep");
            room.sleep_chair.SetActive(true);
            room.live_chair.SetActive(false);
        }
        else if (girl_data.live_programs.current == LiveProgramData.LiveProgram.yoga)
        {
            transform.position = room.yoga_blanket.transform.position;
            transform.rotation = Quaternion.Euler(0, 90 + transform.rotation.y * 360, 0);
            animator.Play("live_M_yoga");
            room.yoga_blanket.SetActive(true);
            room.live_chair.SetActive(false);
        }
        else if (girl_data.live_programs.current == LiveProgramData.LiveProgram.guang_bo_ti_cao)
        {
            transform.position -= 8f * transform.forward;
            audioSource.clip = Resources.Load<AudioClip>("Audio/BGM/时代在召唤");
            animator.Play("live_M_guangboticao");
            audioSource.Stop();
            audioSource.Play();
            room.live_chair.SetActive(false);
            // The guang_bo_ti_cao line index restarts at 0 with each new staging.
            guang_bo_ti_cao_lines_idx = 0;
        }
        else
        {
            // Programs without special staging use the idle animation loop.
            Idle_anim_loop();
        }
        Globals.self.save_to_file();
    }

    public void Rest_a_while_loop()
    {
        // Fires from the break timer. Before the girl_go_to_rest tutorial step, or during a
        // live-with session, nothing happens and no further break is armed. Otherwise she walks to
        // the coffee point, and a random go-to-rest line from 0 to 3 shows 0.5 to 2 s later.
        // LiveProgramAction arms the next break when MoveEnd seats her again.
        if(Globals.self.assist_idx >= PlayerInfo.AssistTutorial.girl_go_to_rest)
        {
            if (talk_in_live_with == null)
            {
                WorkDayOff(true);
                string lines = "girl_go_to_rest_line_" + Random.Range(0, 4);

                SleepThenCallFunction(Random.Range(0.5f, 2f), () =>
                {
                    generate_float_lines(lines);
                });
            }
        }
    }

    public void generate_float_lines(string lines)
    {
        // Shows a localized line above her for 3 s, but only if no line is showing already, so a
        // newer line never replaces an older one. A null float_lines skips it entirely.
        if (float_lines != null && !float_lines_canvas.gameObject.activeSelf)
        {
            Globals.languageTable.SetText(float_lines, lines);
            float_lines_canvas.gameObject.SetActive(true);

            //先关再开, 再self layout
            foreach (var size_fitter in float_lines_canvas.GetComponentsInChildren<ContentSizeFitter>())
            {
                size_fitter.SetLayoutHorizontal();
            }
            float_lines_canvas.gameObject.SetActive(false);
            float_lines_canvas.gameObject.SetActive(true);
            SleepThenCallFunction(3f, () =>
            {
                float_lines_canvas.gameObject.SetActive(false);
            });
        }
    }


    public void generate_float_lines_loop()
    {
        // Only hired girls show a line; the key comes from 10 choices via GetNoRepeatRandomNumber
        // and prevRandNum. The loop reschedules itself regardless. The int overload of
        // Random.Range excludes its maximum, so the gap is a whole number of seconds from 10 to
        // 24.
        if (girl_data.hired)
        {
            generate_float_lines("girl_live_line_" + Globals.GetNoRepeatRandomNumber(ref prevRandNum, 10));
        }
        if (in_live_float_lines_loop_action != null)
        {
            RemoveAction(ref in_live_float_lines_loop_action);
        }
        in_live_float_lines_loop_action = SleepThenCallFunction(Random.Range(10, 25), () =>
          {
              generate_float_lines_loop();
          }); ;
    }


    public void up_to_new_office(int room_idx)
    {
        // Moves her into the room stored in girl_data.room_idx. Her program is torn down, she is
        // placed at door point 0 facing look_at_point, and 0.03 s later the program restarts if
        // she is working and not on leave.
        StopLiveProgramAction();
        room = Globals.office_scene.GetRoom(girl_data.room_idx);
        room.girl = this;
        transform.position = room.way_to_door_points[0].position;
        transform.LookAt(transform.position + room.look_at_point);
        SleepThenCallFunction(0.03f, () =>
        {
            if (girl_data.rest_time == null && !work_off)
            {
                LiveProgramAction();
            }
        });
    }

    public void fire_girl()
    {
        // Dismissal. Salary resets to lowest_salary times the satisfaction factor, truncated by
        // the int cast: 3000 x 1.25 gives 3750 and 3000 x 1.333 gives 3999. Program, voice and
        // clothes go back to their defaults, and she leaves the report and rest lists. rest_time
        // is nulled before ResignLeaveOffice, so LeaveOffice shows no countdown and MoveEnd takes
        // the resigned branch.
        StopLiveProgramAction();

        girl_data.salary = (int) (girl_data.lowest_salary * girl_data.get_fire_salary_increase_by_satisfaction());

        girl_data.live_programs.set_current(LiveProgramData.LiveProgram.talk);
        girl_data.voices.set_current(VoiceData.VoiceStyle.none_voice);
        girl_data.clothes.set_current(ClothStyleData.ClothStyleType.none_cloth_style);

        Globals.self.wait_for_report_girls.Remove(girl_data);
        girl_data.wait_for_report_last_time = 0f;

        Globals.self.rest_girls.Remove(girl_data);
        girl_data.rest_time = null;

        ResignLeaveOffice();
        Globals.self.save_to_file();
    }
}
