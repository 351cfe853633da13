/*
 * Runs the end-of-quarter award ceremony as a full-screen window: it pauses the office, hides the
 * normal UI and camera effects, then plays five steps in order (opening, company income award, two
 * girl awards, closing). Each step's host lines run on a typewriter; when they finish, that step's
 * over_action builds a ranking and shows the nominees. A name roulette and the winner reveal
 * follow, then the player's award panel. The static `now` indexes the static `steps_list`, so the
 * enum order and the order steps are added must match. Close applies the results, saves the game
 * and may open the ending window.
 */
#define DEBUG

using System.Collections.Generic;
using UnityEngine;
using System;
using UnityEngine.Events;
using UnityEngine.UI;

using UnityStandardAssets.CinematicEffects;

public class Ceremony : Window
{        
    public GameObject mainCanvas;

    /// <summary>
    /// Post-effects that Open switches off for the ceremony and Close switches back on.
    /// </summary>
    public Bloom camara_bloom;
    public TonemappingColorGrading camara_tonemapping_color_grading;
    public Canvas self_canvas;
    public GameObject furnituresystem;
    public GameObject worldspaceuicamera;

    public AwardRecord award_record_wnd;
    public MultiLanguageUIText award_name_title;
    public GameObject host_words_object;
    public GameObject nomination_object;
    public LayoutGroup nomination_layout;
    public GameObject award_winner_objcet;
    public MultiLanguageUIText award_winner_name_text;
    public MultiLanguageUIText congratulations_text;
    public TypeWriterText begin_lines;
    public TypeWriterText highest_quarterly_income_company_lines;
    public TypeWriterText most_attractive_girl_lines;
    public TypeWriterText best_girl_lines;
    public TypeWriterText end_lines;
    public GameObject nomination_prefab;

    public ParticleSystem TickerTape1;
    public ParticleSystem TickerTape2;

    public GameObject award_ui_panel;
    public Image award_ui_picture;
    public TypeWriterText assist_lines;
    public Button award_ui_end_btn;
    public MultiLanguageUIText award_ui_end_btn_text;
    public MultiLanguageUIText cash_increase_text;
    public MultiLanguageUIText exposure_all_text;

    public MultiLanguageUIText self_rank_text;
    public MultiLanguageUIText self_data_text;
    public GameObject noraml_rank_item;
    public GameObject self_rank_item;
    public LayoutGroup rank_item_layout;
    /// <summary>
    /// Tints for ranks 1 to 3 in the ranking list, read at index rank-1, so at least three entries
    /// are needed.
    /// </summary>
    public Color[] winner_colors;

    public AudioSource bgm_source;
    public AudioClip[] BGM;
    public AudioClip drum_begin;
    public AudioClip drum_loop;
    public AudioClip drum_end;

    public Button jump_over_btn;

    /// <summary>
    /// Result text for each award in this ceremony, plus the literal "lose" for a loss; Open clears
    /// it and Close stores it as one AwardRecord.Record.
    /// </summary>
    private List<string> award_record_list = new List<string>();
    /// <summary>
    /// Rank rows made by show_rank_list; award_ui_panel_close destroys them before moving to the
    /// next step.
    /// </summary>
    private List<GameObject> item_destory_list = new List<GameObject>();


    /// <summary>
    /// Current step, used as the index into steps_list and compared against enum members to pick
    /// per-award behaviour.
    /// </summary>
    public static ceremony_step now;
    /// <summary>
    /// Hired girl whose audio mute mute_floor_to_pos_nearest_girl(true) kept on, so the false call
    /// at Close can lift it again; null when no girl qualified.
    /// </summary>
    private Girl muted_girl_cache;

    /// <summary>
    /// One CeremonyStep per ceremony_step member, rebuilt by init_steps_list on every Open, at the
    /// index equal to the enum value.
    /// </summary>
    private static List<CeremonyStep> steps_list = new List<CeremonyStep>();

    /// <summary>
    /// State for one ceremony step. award_name, the ratios, cash_increase and over_action are set
    /// once per Open. The ranking fields are filled by the nomination methods and cleared by init.
    /// An empty winner_name means the ranking has not been computed yet.
    /// </summary>
    private class CeremonyStep
    {
        public int self_rank;
        public float self_data;
        public float self_real_data;
        public string winner_name;
        public float winner_data;
        public string winner_data_type;
        public List<string> names_on_rank_list;
        public List<float> data_on_rank_list;
        public string award_name;
        public TypeWriterText type_writer;
        public bool is_jump_over;
        public float exposure_ratio;
        public float winner_exposure_ratio;
        public int cash_increase;
        public UnityAction over_action;

        /// <summary>
        /// Hooks the typewriter's end-of-lines callback to lins_over. over_action is read when the
        /// callback fires, so it can be assigned after construction.
        /// </summary>
        public CeremonyStep(TypeWriterText t)
        {
            type_writer = t;
            type_writer.lines_over_action = () => { lins_over(); };
        }

        /// <summary>
        /// Normal end of a step's host lines: reset and hide the typewriter, then run the step's
        /// continuation.
        /// </summary>
        public void lins_over()
        {
            type_writer.reset();
            type_writer.gameObject.SetActive(false);
            over_action();
        }

        /// <summary>
        /// Same as lins_over but sets is_jump_over first, so the nomination methods go straight to
        /// the award panel and skip the nominee animation and roulette.
        /// </summary>
        public void jump_over()
        {
            type_writer.reset();
            type_writer.gameObject.SetActive(false);
            is_jump_over = true;
            over_action();
        }
        
        /// <summary>
        /// Clears only per-ceremony results. Award names, ratios and over_action are kept.
        /// Resetting winner_name to empty makes the next nomination call rebuild the ranking.
        /// </summary>
        public void init()
        {
            type_writer.reset();
            self_rank = 0;
            self_data = 0f;
            self_real_data = 0f;
            winner_name = string.Empty;
            winner_data = 0f;
            winner_data_type = string.Empty;
            names_on_rank_list = new List<string>();
            data_on_rank_list = new List<float>();
            names_on_rank_list.Clear();
            data_on_rank_list.Clear();
            is_jump_over = false;
        }
    }

    /// <summary>
    /// Number of nominees shown and rolled in the roulette. Nominations are drawn from the first
    /// nomination_count ranked names, so it must not exceed rank_count.
    /// </summary>
    public int nomination_count = 5;
    /// <summary>
    /// Number of ranked entries built per award. show_rank_list always draws ten rows, so these
    /// lists need at least ten names.
    /// </summary>
    public int rank_count = 10;
    public float highest_quarterly_income_company_exposure_ratio = 2f;
    public float most_attractive_girl_exposure_ratio = 2f;
    public int most_attractive_girl_cash_increase = 20000;
    public float best_girl_exposure_ratio = 2f;
    public int best_girl_cash_increase = 20000;
    public int nomination_cash_increase = 1000;
    public float need_cash_increase_ratio = 0.1f;
    public float need_fans_increase_ratio = 0.1f;
    /// <summary>
    /// Extra weight on the player's own figures before ranking. For example, 0.2 turns 100000 into
    /// 120000 for comparison, while the unweighted value is kept as self_real_data. Close resets it
    /// to 0.
    /// </summary>
    public float bribe_ratio = 0f;

    /// <summary>
    /// Fills each typewriter with language-table keys for its host lines. When the assist
    /// typewriter finishes and is clicked through, the reward texts and the end button of the award
    /// panel appear.
    /// </summary>
    public override void Awake()
    {
        base.Awake();

        Globals.languageTable.SetText(award_name_title, "welcome_award_name");

        begin_lines.lines.Clear();
        highest_quarterly_income_company_lines.lines.Clear();
        most_attractive_girl_lines.lines.Clear();
        best_girl_lines.lines.Clear();
        end_lines.lines.Clear();

        add_begin_lines();
        add_highest_quarterly_income_company_lines();
        add_most_attractive_girl_lines();
        add_best_girl_lines();
        add_end_lines();

        // Left clicks are forwarded to the assist typewriter so the player can move past its
        // finished line.
        Globals.input.Evt_MouseLeftDown += assist_lines.clicked_when_lines_end;
        assist_lines.lines_over_action = () =>
        {
            show_award_texts();
        };
    }

    /// <summary>
    /// Ranking entry used for both girl awards. Placeholder rivals start with only a number; hired
    /// girls are added with a stage name.
    /// </summary>
    private class GirlNominationData : IComparable
    {
        public string name;
        public float compare_num;
        public int rank;

        public GirlNominationData()
        {
            this.name = string.Empty;
            this.compare_num = 0f;
            this.rank = 0;
        }

        public GirlNominationData(string name)
        {
            this.name = name;
            this.compare_num = 0f;
            this.rank = 0;
        }

        public GirlNominationData(float num)
        {
            this.name = string.Empty;
            this.compare_num = num;
            this.rank = 0;
        }

        /// <summary>
        /// Reverses the float comparison so List.Sort puts the highest compare_num first. A null
        /// argument sorts after this object.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null) return (-1);
            GirlNominationData other_data = obj as GirlNominationData;
            if (other_data.compare_num != -1)
            {
                return -compare_num.CompareTo(other_data.compare_num);
            }
            else
                throw new ArgumentException("Object is not a Temperature");
        }
    }

    /// <summary>
    /// Builds the five steps in ceremony_step order so that (int)now picks the right one. Each
    /// over_action points at the method that computes that award's ranking, or moves on or closes
    /// for the opening and closing steps. Only the company award spreads exposure to all girls; the
    /// two girl awards give cash and exposure to the winner.
    /// </summary>
    public void init_steps_list ()
    {
        steps_list.Clear();

        CeremonyStep t_begin = new CeremonyStep(begin_lines);
        t_begin.award_name = "ceremony_begin_award_name";
        t_begin.exposure_ratio = 0f;
        t_begin.winner_exposure_ratio = 0f;
        t_begin.cash_increase = 0;
        t_begin.over_action = () =>
        {
            begin_lines_over();
        };
        // Each step's typewriter also receives left clicks, so the player can advance its lines.
        Globals.input.Evt_MouseLeftDown += t_begin.type_writer.clicked_when_lines_end;
        steps_list.Add(t_begin);

        CeremonyStep t_highest_quarterly_income_company = new CeremonyStep(highest_quarterly_income_company_lines);
        t_highest_quarterly_income_company.award_name = "highest_quarterly_income_company_award_name";
        t_highest_quarterly_income_company.exposure_ratio = highest_quarterly_income_company_exposure_ratio;
        t_highest_quarterly_income_company.winner_exposure_ratio = 0f;
        t_highest_quarterly_income_company.cash_increase = 0;
        t_highest_quarterly_income_company.over_action = () =>
        {
            highest_quarterly_income_company_lines_over();
        };
        Globals.input.Evt_MouseLeftDown += t_highest_quarterly_income_company.type_writer.clicked_when_lines_end;
        steps_list.Add(t_highest_quarterly_income_company);

        CeremonyStep t_most_attractive_girl = new CeremonyStep(most_attractive_girl_lines);
        t_most_attractive_girl.award_name = "most_attractive_girl_award_name";
        t_most_attractive_girl.exposure_ratio = 0f;
        t_most_attractive_girl.winner_exposure_ratio = most_attractive_girl_exposure_ratio;
        t_most_attractive_girl.cash_increase = most_attractive_girl_cash_increase;
        t_most_attractive_girl.over_action = () =>
        {
            most_attractive_girl_lines_over();
        };
        Globals.input.Evt_MouseLeftDown += t_most_attractive_girl.type_writer.clicked_when_lines_end;
        steps_list.Add(t_most_attractive_girl);

        CeremonyStep t_best_girl = new CeremonyStep(best_girl_lines);
        t_best_girl.award_name = "best_girl_award_name";
        t_best_girl.exposure_ratio = 0f;
        t_best_girl.winner_exposure_ratio = best_girl_exposure_ratio;
        t_best_girl.cash_increase = best_girl_cash_increase;
        t_best_girl.over_action = () =>
        {
            best_girl_lines_over();
        };
        Globals.input.Evt_MouseLeftDown += t_best_girl.type_writer.clicked_when_lines_end;
        steps_list.Add(t_best_girl);

        CeremonyStep t_end = new CeremonyStep(end_lines);
        t_end.award_name = "ceremony_end_award_name";
        t_end.exposure_ratio = 0f;
        t_end.cash_increase = 0;
        t_end.over_action = () =>
        {
            end_lines_over();
        };
        Globals.input.Evt_MouseLeftDown += t_end.type_writer.clicked_when_lines_end;
        steps_list.Add(t_end);
    }

    /// <summary>
    /// Must call init_steps_list and reset `now` before begin_step, because begin_step indexes
    /// steps_list by `now`. Time is paused and ESC close is disabled until Close restores both.
    /// </summary>
    public override void Open()
    {
        Globals.LevelController.close_opened_wnds();
        furnituresystem.SetActive(false);    
        worldspaceuicamera.SetActive(false);
        base.Open();
        Globals.office_scene.PauseTime(true);
        allow_esc_close = false;
        mainCanvas.SetActive(false);
        camara_bloom.enabled = false;
        camara_tonemapping_color_grading.enabled = false;
        host_words_object.SetActive(true);

        if (TickerTape1.isPlaying)
        {
            TickerTape1.Stop();
        }
        if (TickerTape2.isPlaying)
        {
            TickerTape2.Stop();
        }
        Globals.office_scene.top_label.SetActive(false);

        award_record_list.Clear();

        // Rebuilding here gives each Open fresh steps whose award_name and ratios reflect the
        // current inspector values.
        init_steps_list();

        now = ceremony_step.ceremony_begin;
        foreach (var item in steps_list)
            item.init();
        // Starts the opening host lines. Everything after this is driven by typewriter callbacks,
        // timed calls and button clicks.
        begin_step();

		Globals.bgm_player.Stop();
        bgm_source.Stop();
        bgm_source.loop = true;

        // Mutes hired girls' audio so the ceremony music is heard.
        mute_floor_to_pos_nearest_girl(true);

        bgm_source.clip = BGM[UnityEngine.Random.Range(0, BGM.Length)];
        bgm_source.Play();
    }

    /// <summary>
    /// With true, mutes every hired girl and keeps the one nearest the camera pivot as the cached
    /// girl. That girl is cached only if her live program has background music and her zoom-scaled
    /// camera distance is under 140. Example: distance 200 at half the maximum orthographic size
    /// scales to 100, so she qualifies. With false, only the cached girl's mute is lifted, then the
    /// cache is cleared. If the cache is empty, the search also runs on the false call, muting
    /// included.
    /// </summary>
    private void mute_floor_to_pos_nearest_girl(bool open_then_mute)
    {
        if (muted_girl_cache == null)
        {
            float min_distance = float.PositiveInfinity;
            Girl min_distance_girl = null;

            // Only hired girls are muted and considered for the nearest-girl search.
            for (int i = 0; i < Globals.office_scene.girls.Count; i++)
            {
                if (Globals.office_scene.girls[i].girl_data.hired)
                {
                    Globals.office_scene.girls[i].audioSource.mute = true;
                    float distance_between_girl_and_camera = Vector3.Distance(Globals.office_scene.campivot.transform.position, Globals.office_scene.girls[i].transform.position);
                    if (distance_between_girl_and_camera < min_distance)
                    {
                        min_distance = distance_between_girl_and_camera;
                        min_distance_girl = Globals.office_scene.girls[i];
                    }
                }
            }

            if (min_distance_girl != null && min_distance_girl.girl_data.live_program_has_bgm())
            {
                // Distance from the camera component itself, scaled by zoom: a closer zoom
                // (smaller orthographicSize) shrinks the distance.
                float distance_between_girl_and_camera = Vector3.Distance(Globals.office_scene.campivot.cam_component.transform.position, min_distance_girl.transform.position) *
                                               (Globals.office_scene.campivot.cam_component.orthographicSize / CameraPivotController.orthographicSize_max);
                if (distance_between_girl_and_camera < 140f)
                {
                    muted_girl_cache = min_distance_girl;
                }
            }
        }

        // Sets the mute state only on the cached girl. The other girls keep the state set in the
        // loop.
        if (muted_girl_cache != null)
        {
            muted_girl_cache.audioSource.mute = open_then_mute;
        }
        if (!open_then_mute)
        {
            muted_girl_cache = null;
        }
    }

    /// <summary>
    /// Keys into the language table, not display text; the typewriter resolves them.
    /// </summary>
    private void add_begin_lines()
    {
        begin_lines.lines.Add("welcome_host_ceremony");
        begin_lines.lines.Add("three_award_host_ceremony");
        begin_lines.lines.Add("money_for_winner_host_ceremony");
    }

    private void add_highest_quarterly_income_company_lines()
    {
        highest_quarterly_income_company_lines.lines.Add("richest_host_ceremony");
        highest_quarterly_income_company_lines.lines.Add("richest_nomination_host_ceremony");
    }

    private void add_most_attractive_girl_lines()
    {
        most_attractive_girl_lines.lines.Add("most_attractive_girl_host_ceremony");
        most_attractive_girl_lines.lines.Add("most_attractive_girl_nomination_host_ceremony");
    }

    private void add_best_girl_lines()
    {
        best_girl_lines.lines.Add("best_girl_host_ceremony");
        best_girl_lines.lines.Add("best_girl_nomination_host_ceremony");
    }

    private void add_end_lines()
    {
        end_lines.lines.Add("time_end_host_ceremony");
        end_lines.lines.Add("end_host_ceremony");
    }

    /// <summary>
    /// Shows the title and starts the typewriter of the step at `now`, without advancing.
    /// </summary>
    private void begin_step()
    {
        Globals.languageTable.SetText(award_name_title, steps_list[(int)now].award_name);
        steps_list[(int)now].type_writer.gameObject.SetActive(true);
        steps_list[(int)now].type_writer.Begin();
    }

    /// <summary>
    /// Advances `now` by one and starts that step. Called after the opening lines and after each
    /// award panel closes, so it never runs past ceremony_end, whose lines end in Close.
    /// </summary>
    private void do_next_step ()
    {
        now++;
        host_words_object.SetActive(true);
        Globals.languageTable.SetText(award_name_title, steps_list[(int)now].award_name);
        steps_list[(int)now].type_writer.gameObject.SetActive(true);
        steps_list[(int)now].type_writer.Begin();
    }
    
    private void begin_lines_over()
    {
        do_next_step();
    }

    /// <summary>
    /// Builds the income ranking from ten fixed thresholds. Easy scales them by 0.85, and every
    /// difficulty scales them by log2 of ceremony_times. The list is then sorted in descending
    /// order. The player's rank is the first threshold their weighted quarterly cash increase
    /// reaches. Example: Normal, ceremony_times 4 gives factor 2, so the sorted thresholds are
    /// 1.8M, 1.6M and so on down to 200k and 100k. An increase of 250k first meets 200k at index 8,
    /// giving rank 9.
    /// </summary>
    private void highest_quarterly_income_company_lines_over ()
    {
        float[] data = { 50000f, 100000f, 200000f, 300000f, 400000f, 500000f, 600000f, 700000f, 800000f, 900000f };
        for (int i = 0; i < data.Length; ++i)
        {
            // Difficulties other than Easy and Normal leave the thresholds unchanged.
            if (Globals.self.difficulty == PlayerInfo.Difficulty.Easy)
            {
                data[i] *= 0.85f;
            }
            else if (Globals.self.difficulty == PlayerInfo.Difficulty.Normal)
            {
                data[i] *= 1f;
            }
        }

        steps_list[(int)now].data_on_rank_list.Clear();
        for (int i = 0; i < data.Length; ++i)
        {
            // When ceremony_times is 1, log2 gives 0, every threshold becomes 0 and any
            // non-negative increase ranks first.
            data[i] *= (float)Math.Log(Globals.self.ceremony_times, 2.0);
            steps_list[(int)now].data_on_rank_list.Add(data[i]);
        }
        steps_list[(int)now].data_on_rank_list.Sort();
        steps_list[(int)now].data_on_rank_list.Reverse();

        int self_rank = 0;
        // Only the compared figure includes bribe_ratio; the real figure is kept so the ranking
        // list can show both.
        float self_cash_increase = (float)Globals.self.cash_increase_during_quarter * (1 + bribe_ratio);
        float self_real_cash_increase = (float)Globals.self.cash_increase_during_quarter;

        // Stays 0 if the increase is below every threshold. Rank 0 leads to the loser branch of
        // the award panel.
        for (int i = 0; i < steps_list[(int)now].data_on_rank_list.Count; ++i)
        {
            if (self_cash_increase >= steps_list[(int)now].data_on_rank_list[i])
            {
                self_rank = i + 1;
                break;
            }
        }

        // Unless the player is first, the winner's figure is the largest threshold. data is
        // unsorted, but its last entry is the biggest.
        if (self_rank == 1)
        {
            steps_list[(int)now].winner_data = self_cash_increase;
        }
        else
        {
            steps_list[(int)now].winner_data = data[data.Length - 1];
        }
        steps_list[(int)now].winner_data_type = "cash";
        steps_list[(int)now].self_rank = self_rank;
        steps_list[(int)now].self_data = self_cash_increase;
        steps_list[(int)now].self_real_data = self_real_cash_increase;

        company_nomination(Globals.self.company_name);
    }

    /// <summary>
    /// Ten rival scores for the attractiveness award, scaled 0.85 on Easy, then each raised by a
    /// random whole number from 0 to 19. The descending data list is filled before girls_nomination
    /// adds the hired girls and names everyone.
    /// </summary>
    private void most_attractive_girl_lines_over()
    {
        GirlNominationData[] girl_rank = {
            new GirlNominationData(210f),
            new GirlNominationData(240f),
            new GirlNominationData(270f),
            new GirlNominationData(300f),
            new GirlNominationData(330f),
            new GirlNominationData(360f),
            new GirlNominationData(390f),
            new GirlNominationData(420f),
            new GirlNominationData(450f),
            new GirlNominationData(480f)
        };

        for (int i = 0; i < girl_rank.Length; ++i)
        {
            if (Globals.self.difficulty == PlayerInfo.Difficulty.Easy)
            {
                girl_rank[i].compare_num *= 0.85f;
            }
            else if (Globals.self.difficulty == PlayerInfo.Difficulty.Normal)
            {
                girl_rank[i].compare_num *= 1f;
            }
        }
		
        steps_list[(int)now].data_on_rank_list.Clear();
        for (int i = 0; i < girl_rank.Length; ++i)
        {
            // The integer overload of Random.Range excludes the upper bound, so the added amount
            // is 0 to 19.
            girl_rank[i].compare_num += UnityEngine.Random.Range(0, 20);
            steps_list[(int)now].data_on_rank_list.Add(girl_rank[i].compare_num);
        }
        steps_list[(int)now].data_on_rank_list.Sort();
        steps_list[(int)now].data_on_rank_list.Reverse();

        steps_list[(int)now].winner_data_type = "attractive_ability";

        girls_nomination(girl_rank);
    }

    /// <summary>
    /// Ten rival fan counts, scaled 0.85 on Easy and then by the natural log of ceremony_times.
    /// Example: the top value 85000 at ceremony_times 3 becomes about 85000 × 1.0986 ≈ 93380. At
    /// ceremony_times 1 the log is 0 and all rivals drop to 0.
    /// </summary>
    private void best_girl_lines_over()
    {
        GirlNominationData[] girl_rank = {
            new GirlNominationData(10000f),
            new GirlNominationData(17500f),
            new GirlNominationData(25000f),
            new GirlNominationData(32500f),
            new GirlNominationData(40000f),
            new GirlNominationData(47500f),
            new GirlNominationData(55000f),
            new GirlNominationData(65000f),
            new GirlNominationData(75000f),
            new GirlNominationData(85000f)
        };

        for (int i = 0; i < girl_rank.Length; ++i)
        {
            if (Globals.self.difficulty == PlayerInfo.Difficulty.Easy)
            {
                girl_rank[i].compare_num *= 0.85f;
            }
            else if (Globals.self.difficulty == PlayerInfo.Difficulty.Normal)
            {
                girl_rank[i].compare_num *= 1f;
            }
        }

        steps_list[(int)now].data_on_rank_list.Clear();
        for (int i = 0; i < girl_rank.Length; ++i)
        {
            // Unlike the income award, this uses the natural log rather than log2.
            girl_rank[i].compare_num *= (float)Math.Log(Globals.self.ceremony_times);
            steps_list[(int)now].data_on_rank_list.Add(girl_rank[i].compare_num);
        }
        steps_list[(int)now].data_on_rank_list.Sort();
        steps_list[(int)now].data_on_rank_list.Reverse();

        steps_list[(int)now].winner_data_type = "fans";

        girls_nomination(girl_rank);
    }

    private void end_lines_over()
    {
        Close();
    }

    /// <summary>
    /// Builds the income ranking names once, then either jumps straight to the award panel or shows
    /// the nominees. Nominees appear one per second and are removed after 6 seconds, when the name
    /// roulette starts.
    /// </summary>
    private void company_nomination(string self_name)
    {
        // An empty winner_name means no ranking yet. After a skip the same step re-enters here and
        // reuses the names already drawn.
        if (steps_list[(int)now].winner_name == string.Empty)
        {
            List<string> comp_pool = new List<string>
            {
                "hong_chuang_fang",
                "mai_bo",
                "shi_dai_xing_yuan",
                "tun_shou_tian_shuai",
                "ya_du_dong",
                "jie_yu_chu_meng",
                "qing_dao",
                "jun_mo",
                "kai_di",
                "qun_xing_shi_jue",
                "hui_teng",
                "qing_yu",
                "shang_bo",
                "yuan_qian",
                "you_xing_ku",
                "gao_yu",
                "xing_feng",
                "mi_lai_wu",
                "yi_ling"
            };

            // Draws rank_count distinct rival names from the 19-entry pool by removing each pick,
            // so rank_count must stay at or below 19.
            for (int i = 1; i <= rank_count; ++i)
            {
                int pool_ran = UnityEngine.Random.Range(0, comp_pool.Count);
                steps_list[(int)now].names_on_rank_list.Add(comp_pool[pool_ran]);
                comp_pool.RemoveAt(pool_ran);
            }

            // The player's company replaces the rival at its rank position. Rank 0 or a rank past
            // the list leaves only rivals.
            if (steps_list[(int)now].self_rank != 0 && steps_list[(int)now].self_rank <= steps_list[(int)now].names_on_rank_list.Count)
            {
                steps_list[(int)now].names_on_rank_list[steps_list[(int)now].self_rank - 1] = self_name;
            }

            steps_list[(int)now].winner_name = steps_list[(int)now].names_on_rank_list[0];
        }

        if (steps_list[(int)now].is_jump_over)
        {
            show_assist_words_and_set_award_data(steps_list[(int)now].winner_name);
        }
        else
        {
            // The nominees are the top nomination_count names in random order, so the winner at
            // rank 1 is always among them.
            List<string> nomination_list = new List<string>();
            List<string> nomination_pool = new List<string>();
            for (int i = 0; i < nomination_count; ++i)
            {
                nomination_pool.Add(steps_list[(int)now].names_on_rank_list[i]);
            }

            // Removing each pick shuffles without repeats; the pool ends empty.
            for (int i = 0; i < nomination_count; ++i)
            {
                int pool_ran = UnityEngine.Random.Range(0, nomination_pool.Count);
                nomination_list.Add(nomination_pool[pool_ran]);
                nomination_pool.RemoveAt(pool_ran);
            }

            host_words_object.SetActive(false);
            nomination_object.SetActive(true);

            // Placeholder rows start with empty text and are filled one per second in the loop
            // below. With 5 nominees, the last one appears at 4 seconds.
            var nomination_obj_list = new List<GameObject>();
            for (int i = 0; i < nomination_list.Count; ++i)
            {
                GameObject nomination_obj = Instantiate(nomination_prefab);
                nomination_obj.transform.SetParent(nomination_layout.transform);
                nomination_obj.transform.localScale = Vector3.one;
                nomination_obj.transform.localRotation = Quaternion.identity;
                nomination_obj.transform.localPosition = Vector3.zero;
                nomination_obj.SetActive(true);
                nomination_obj.GetComponent<MultiLanguageUIText>().text = string.Empty;
                nomination_obj_list.Add(nomination_obj);
            }

            for (int i=0; i<nomination_obj_list.Count; ++i)
            {
                //输出中间值导致闭包失败
                int temp = i;
                string nomination_name = nomination_list[temp];
                //闭包，temp在括号内固定住
                SleepThenCallFunction(1 * temp, (() =>
                        {
                            nomination_obj_list[temp].GetComponent<MultiLanguageUIText>().text = MultiLanguageTable.GetText(nomination_name);
                        }), true);
            }

            // After 6 seconds the nominee rows are destroyed and the roulette starts at its
            // slowest pace, 1 second.
            SleepThenCallFunction(6, () =>
            {
                for (int i = 0; i < nomination_obj_list.Count; ++i)
                {
                    Destroy(nomination_obj_list[i]);
                }
                wait_loop_nomination_names(nomination_list, steps_list[(int)now].winner_name, 1f, 0);
            }, true);
        }
    }

    /// <summary>
    /// Adds every hired girl to the ten rivals, weighting her score by bribe_ratio. It sorts
    /// everyone in descending order and keeps the top rank_count. Unnamed rivals get random
    /// distinct names from the 22-entry pool. The player's rank is the position of the first hired
    /// girl. Her value is taken out of data_on_rank_list, because show_rank_list adds self_data
    /// back at that position.
    /// </summary>
    private void girls_nomination(GirlNominationData[] girl_rank)
    {
        List<GirlNominationData> girlList = new List<GirlNominationData>(girl_rank);

        if (steps_list[(int)now].winner_name == string.Empty)
        {
            List<string> gir_pool = new List<string>
            {
                "jia_yi",
                "meng_duo",
                "meng_xiao_mao",
                "xiao_jiu_gu_niang",
                "ling_ting_hua_lei",
                "mai_mai",
                "xiao_xiao_gu_niang",
                "weng_chun_yi_miao",
                "xin_yao",
                "jing_er_jie_jie",
                "chang_tui_chang_chang",
                "qi_feng_tian",
                "yang_shi_sha_gu_niang",
                "lv_xi_zi",
                "man_ni",
                "tang_bao_xiao_xue_mei",
                "bing_chun",
                "you_you_ya_tou",
                "wen_baby",
                "yue_er",
                "bi_ci_ruo_xiang_xi",
                "ban_lan_gen_er"
            };

            // Below any real score, so the first hired girl always becomes the best. If none is
            // hired, both figures stay -1000.
            float self_data = -1000f;
            float self_real_data = -1000f;
            foreach (GirlData gd in Globals.self.girl_datas)
            {
                if (!gd.hired)
                {
                    continue;
                }
                GirlNominationData t_gd = new GirlNominationData();
                t_gd.name = gd.stage_name;

                if (now == ceremony_step.best_girl)
                {
                    // The score is chosen by step: fans for best_girl, attractiveness for
                    // most_attractive_girl. Other steps leave compare_num at 0.
                    t_gd.compare_num = gd.fans_data.fans_count * (1 + bribe_ratio);
                }
                else if (now == ceremony_step.most_attractive_girl)
                {
                    t_gd.compare_num = gd.attractive_ability_data.attractive_ability * (1 + bribe_ratio);
                }

                if (t_gd.compare_num > self_data)
                {
                    self_data = t_gd.compare_num;
                    self_real_data = self_data / (1 + bribe_ratio);
                }

                girlList.Add(t_gd);
            }

            // Needs at least rank_count entries; the ten rivals cover this when rank_count is 10
            // or less.
            girlList.Sort();
            // Hired girls who fall outside the top rank_count drop out here, so a rank of 0 below
            // means no hired girl made the list.
            girlList.RemoveRange(rank_count, girlList.Count - rank_count);

            // Only the first named entry counts as the player's rank. Any other hired girls in the
            // top list keep their stage names as ordinary rows.
            int self_ranking = 0;
            for (int i = 0; i < girlList.Count; ++i)
            {
                if (girlList[i].name == string.Empty)
                {
                    int pool_ran = UnityEngine.Random.Range(0, gir_pool.Count);
                    girlList[i].name = gir_pool[pool_ran];
                    gir_pool.RemoveAt(pool_ran);
                }
                else
                {
                    if(self_ranking == 0)
                    {
                        self_ranking = i + 1;
                    }
                }
                steps_list[(int)now].names_on_rank_list.Add(girlList[i].name);
            }

            steps_list[(int)now].self_rank = self_ranking;
            // Because of the descending sort, the first hired girl's value equals self_data.
            // Removing it keeps one slot free for show_rank_list to re-insert self_data at the
            // same rank.
            steps_list[(int)now].data_on_rank_list = girlList.ConvertAll(g => g.compare_num);
            if (self_ranking != 0)
            {
                steps_list[(int)now].data_on_rank_list.RemoveAt(self_ranking - 1);
            }
            steps_list[(int)now].self_data = self_data;
            steps_list[(int)now].self_real_data = self_real_data;
            steps_list[(int)now].winner_data = girlList[0].compare_num;
            steps_list[(int)now].winner_name = girlList[0].name;
        }

        // As in the company award, a skip goes straight to the award panel. Otherwise the top
        // nomination_count names are shuffled, shown one per second, and removed after 6 seconds
        // to start the roulette.
        if (steps_list[(int)now].is_jump_over)
        {
            show_assist_words_and_set_award_data(steps_list[(int)now].winner_name);
        }
        else
        {
            host_words_object.SetActive(false);
            nomination_object.SetActive(true);

            List<string> nomination_list = new List<string>();
            List<string> nomination_pool = new List<string>();
            for(int i=0; i<nomination_count; ++i)
            {
                nomination_pool.Add(girlList[i].name);
            }

            for(int i=0; i<nomination_count; ++i)
            {
                int pool_ran =UnityEngine.Random.Range(0, nomination_pool.Count);
                nomination_list.Add(nomination_pool[pool_ran]);
                nomination_pool.RemoveAt(pool_ran);
            }

            var nomination_name_list = new List<GameObject>();
            for (int i = 0; i < nomination_list.Count; ++i)
            {
                GameObject nomination_obj = Instantiate(nomination_prefab);
                nomination_obj.transform.SetParent(nomination_layout.transform);
                nomination_obj.transform.localScale = Vector3.one;
                nomination_obj.transform.localRotation = Quaternion.identity;
                nomination_obj.transform.localPosition = Vector3.zero;
                nomination_obj.SetActive(true);
                nomination_obj.GetComponent<MultiLanguageUIText>().text = string.Empty;
                nomination_name_list.Add(nomination_obj);
            }

            for (int i = 0; i < nomination_name_list.Count; ++i)
            {
                //输出中间值导致闭包失败
                int temp = i;
                string nomination_name = nomination_list[temp];
                SleepThenCallFunction(1 * temp, (() =>
                {
                    nomination_name_list[temp].GetComponent<MultiLanguageUIText>().text = MultiLanguageTable.GetText(nomination_name);
                }), true);
            }

            SleepThenCallFunction(6, () =>
            {
                for(int i =0; i< nomination_name_list.Count; ++i)
                {
                    Destroy(nomination_name_list[i]);
                }
                wait_loop_nomination_names(nomination_list, steps_list[(int)now].winner_name, 1f, 0);
            }, true);
        }
    }

    /// <summary>
    /// Spins through the nominees on the winner display, speeding up over time. The wait starts at
    /// 1 and drops by 0.15 per name while above 0.15: 1, 0.85, 0.7 and so on down to about 0.1. It
    /// then drops by 0.02 while above 0.06, and then stays fixed. After 51 names are shown (idx
    /// above 50) the winner is revealed. nominations must hold nomination_count names for the
    /// modulo indexing.
    /// </summary>
    private void wait_loop_nomination_names(List<string> nominations, string winner, float wait_time, int idx)
    {
        nomination_object.SetActive(false);
        award_winner_objcet.SetActive(true);

        // The first tick plays the drum intro once, then loops the drum roll after the intro's
        // length. show_winner stops that loop.
        if (idx == 0)
        {
            audioSource.PlayOneShot(drum_begin);
            SleepThenCallFunction(drum_begin.length, () =>
            {
                audioSource.clip = drum_loop;
                audioSource.loop = true;
                audioSource.Play();
            }, true);
        }

        // Cycles nominees in shuffle order; the displayed name is a key resolved through the
        // language table.
        Globals.languageTable.SetText(award_winner_name_text, nominations[idx % nomination_count]);
        idx++;
        
        if (wait_time > 0.15f)
        {
            wait_time -= 0.15f;
            SleepThenCallFunction(wait_time, () =>
            {
                wait_loop_nomination_names(nominations, winner, wait_time, idx);
            }, true);
        }
        else if (wait_time > 0.06 && idx <= 50)
        {
            // Middle phase: small steps of 0.02 until the pause is about 0.06, capped by the same
            // 51-name limit.
            wait_time -= 0.02f;
            SleepThenCallFunction(wait_time, () =>
            {
                wait_loop_nomination_names(nominations, winner, wait_time, idx);
            }, true);
        }
        else if (idx <= 50)
        {
            SleepThenCallFunction(wait_time, () =>
            {
                wait_loop_nomination_names(nominations, winner, wait_time, idx);
            }, true);
        }
        else
        {
            // The reveal is scheduled rather than called directly, keeping it in the same timed
            // chain that a skip clears.
            SleepThenCallFunction(0, () =>
            {
                show_winner(winner);
            }, true);
        }
    }

    /// <summary>
    /// Plays the ticker tape for 5 seconds and switches the display to the real winner. It ends the
    /// drum roll with the closing hit and moves on to the congratulations after 2.5 seconds.
    /// </summary>
    private void show_winner(string winner)
    {
        if (!TickerTape1.isPlaying)
        {
            TickerTape1.Play();
        }
        if (!TickerTape2.isPlaying)
        {
            TickerTape2.Play();
        }
        SleepThenCallFunction(5, () =>
        {
            TickerTape1.Stop();
            TickerTape2.Stop();
        }, true);
        Globals.languageTable.SetText(award_winner_name_text, winner);
        // The 2.5-second congratulation delay overlaps the 5-second ticker tape, so confetti is
        // still falling when the host speaks.
        SleepThenCallFunction(2.5f, () =>
        {
            congratulations(winner);
        }, true);
        audioSource.Stop();
        audioSource.PlayOneShot(drum_end);
    }

    /// <summary>
    /// Fills the host's congratulation template with the winner name, the winning figure (keyed by
    /// winner_data_type and shown with no decimals) and the award name. The award panel follows 4
    /// seconds later.
    /// </summary>
    private void congratulations(string winner)
    {
        award_winner_objcet.SetActive(false);
        host_words_object.SetActive(true);
        congratulations_text.gameObject.SetActive(true);
        // winner_data_type selects keys such as cash_winner_data or fans_winner_data; the same
        // prefix is used in show_rank_list.
        Globals.languageTable.SetText(congratulations_text, "congratulations_host_ceremony",
            new string[]{ MultiLanguageTable.GetText(winner), 
                          MultiLanguageTable.GetText(steps_list[(int)now].winner_data_type + "_winner_data", 
                                                     new string[]{ steps_list[(int)now].winner_data.ToString("F0") }), 
                          MultiLanguageTable.GetText(steps_list[(int)now].award_name)});

        SleepThenCallFunction(4f, () =>
        {
            show_assist_words_and_set_award_data(winner);
            congratulations_text.gameObject.SetActive(false);
        }, true);
    }

    /// <summary>
    /// Picks one of three results from the player's rank: winner at rank 1, nominee at ranks 2 to
    /// nomination_count, loser otherwise including rank 0. It applies the rewards, sets the end
    /// button's experience gain, records the result, builds the ranking list and starts the assist
    /// line. Rewards happen here, before the player clicks anything. The skip button is disabled
    /// while the panel is open.
    /// </summary>
    private void show_assist_words_and_set_award_data(string winner)
    {
        cash_increase_text.text = string.Empty;
        exposure_all_text.text = string.Empty;
        cash_increase_text.gameObject.SetActive(false);
        exposure_all_text.gameObject.SetActive(false);
        jump_over_btn.interactable = false;
        // Clearing first leaves the end button with only the listener for this step's result.
        award_ui_end_btn.onClick.RemoveAllListeners();

        host_words_object.SetActive(false);        
        award_ui_panel.SetActive(true);

        string assist_text = string.Empty;

        // Rank 1 marks the matching award as won; Close checks all three flags to decide whether
        // to open the game ending.
        if (steps_list[(int)now].self_rank == 1)
        {
            award_ui_end_btn.onClick.AddListener(() =>
            {
                Globals.office_scene.ChangeEX(BossExIncreaseDatas.ceremony_winner, award_ui_end_btn.transform.position);
            });
            if (now == ceremony_step.highest_quarterly_income_company)
            {
                Globals.self.win_highest_quarterly_income_company_award = true;
                award_ui_picture.sprite = Resources.Load<Sprite>("UI/插图_公司得奖");
                if (Globals.steam_launch)
                {
                    Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.income_awards_1st);
                    if (bribe_ratio == 0f)
                    {
                        Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.income_awards_1st_without_bribe);
                    }
                }
            }
            else if (now == ceremony_step.best_girl)
            {
                Globals.self.win_best_girl_award = true;
                award_ui_picture.sprite = Resources.Load<Sprite>("UI/插图_主播得奖");
                if (Globals.steam_launch)
                {
                    Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.popularity_awards_1st);
                    if (bribe_ratio == 0f)
                    {
                        Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.popularity_awards_1st_without_bribe);
                    }
                }
            }
            else if (now == ceremony_step.most_attractive_girl)
            {
                Globals.self.win_most_attractive_girl_award = true;
                award_ui_picture.sprite = Resources.Load<Sprite>("UI/插图_主播得奖");
                if (Globals.steam_launch)
                {
                    Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.attractive_awards_1st);
                    if (bribe_ratio == 0f)
                    {
                        Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.attractive_awards_1st_without_bribe);
                    }
                }
            }
            // The award name key is built from the enum member's name, so the enum names must
            // match the language-table keys.
            award_record_list.Add(MultiLanguageTable.GetText("award_record_winner", new string[] { MultiLanguageTable.GetText(now.ToString() + "_award_name") }));
            assist_text = MultiLanguageTable.GetText("self_win", new string[] { MultiLanguageTable.GetText(now.ToString() + "_award_name") });
            Globals.languageTable.SetText(award_ui_end_btn_text, "self_win_btn_text");
            if (steps_list[(int)now].cash_increase > 0)
            {
                Globals.languageTable.SetText(cash_increase_text, "cash_increase", new string[]{ steps_list[(int)now].cash_increase.ToString() });
                Globals.office_scene.ChangeCash(steps_list[(int)now].cash_increase);
            }
            // Only the company award has exposure_ratio above 0, giving exposure to every hired
            // girl.
            if (steps_list[(int)now].exposure_ratio > 0f)
            {
                Globals.languageTable.SetText(exposure_all_text, "exposure_all");
                foreach (GirlData gd in Globals.self.girl_datas)
                {
                    if (gd.hired)
                    {
                        gd.ExposureBegin(new ExposureData(gd, steps_list[(int)now].exposure_ratio, true));
                    }
                }
            }
            // The two girl awards give exposure only to girls whose stage name equals the winner.
            // The player is rank 1 here, so the winner is one of her hired girls.
            if (steps_list[(int)now].winner_exposure_ratio > 0f)
            {
                Globals.languageTable.SetText(exposure_all_text, "exposure_winner");
                foreach (GirlData gd in Globals.self.girl_datas)
                {
                    if (gd.stage_name == winner)
                    {
                        gd.ExposureBegin(new ExposureData(gd, steps_list[(int)now].winner_exposure_ratio, true));
                    }
                }
            }
        }
        else if (steps_list[(int)now].self_rank != 0 && steps_list[(int)now].self_rank <= nomination_count)
        {
            // For nominees the cash grows as the rank number falls. Example: defaults 1000 and 5
            // nominees give rank 2 × (5-2+1) = 4000, and rank 5 = 1000.
            award_ui_end_btn.onClick.AddListener(() =>
            {
                Globals.office_scene.ChangeEX(BossExIncreaseDatas.ceremony_nomination, award_ui_end_btn.transform.position);
            });
            award_ui_picture.sprite = Resources.Load<Sprite>("UI/插图_获得提名");
            award_record_list.Add(MultiLanguageTable.GetText("award_record_nomination", new string[] { MultiLanguageTable.GetText(now.ToString() + "_award_name") }));
            assist_text = MultiLanguageTable.GetText("self_nomination", new string[] { steps_list[(int)now].self_rank.ToString() });
            Globals.languageTable.SetText(award_ui_end_btn_text, "self_nomination_btn_text");
            // Rank 1 never reaches this branch, so the largest nominee payment is for rank 2.
            int t_cash_increase = nomination_cash_increase * (nomination_count - steps_list[(int)now].self_rank + 1);
            Globals.languageTable.SetText(cash_increase_text, 
                "cash_increase", 
                new string[] { t_cash_increase.ToString() });

            Globals.office_scene.ChangeCash(t_cash_increase);

            if (Globals.steam_launch)
            {
                switch (now)
                {
                    case ceremony_step.best_girl:
                        Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.popularity_awards_shortlized);
                        break;
                    case ceremony_step.highest_quarterly_income_company:
                        Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.income_awards_shortlized);
                        break;
                    case ceremony_step.most_attractive_girl:
                        Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.attractive_awards_shortlized);
                        break;
                    default:
                        break;
                }
            }
        }
        else
        {
            // No cash or exposure for a loss; only the experience change on the end button and a
            // record entry.
            award_ui_end_btn.onClick.AddListener(() =>
            {
                Globals.office_scene.ChangeEX(BossExIncreaseDatas.ceremony_loser, award_ui_end_btn.transform.position);
            });
            award_ui_picture.sprite = Resources.Load<Sprite>("UI/插图_未得奖");
            award_record_list.Add("lose");
            assist_text = MultiLanguageTable.GetText("self_lose");
            Globals.languageTable.SetText(award_ui_end_btn_text, "self_lose_btn_text");
        }
        show_rank_list();
        assist_lines.lines.Clear();
        assist_lines.lines.Add(assist_text);
        assist_lines.Begin();
    }

    /// <summary>
    /// Runs when the assist line has finished. It reveals the reward texts that were filled, 0.3
    /// seconds apart, then the end button. Example: cash and exposure both set shows cash at 0
    /// seconds, exposure at 0.3 and the button at 0.6; with neither set, the button appears at
    /// once.
    /// </summary>
    private void show_award_texts()
    {
        var texts = new List<MultiLanguageUIText>();
        texts.Add(cash_increase_text);
        texts.Add(exposure_all_text);
        int item_num = 0;
        foreach(var text in texts)
        {
            if(text.text != string.Empty)
            {
                // Empty texts are skipped and do not take a time slot, so the shown items stay
                // evenly spaced.
                SleepThenCallFunction((float)item_num * 0.3f, () =>
                {
                    text.gameObject.SetActive(true);
                }, true);
                item_num++;
            }
            
        }
        // item_num here counts the texts shown, so the button follows the last one by 0.3 seconds.
        SleepThenCallFunction((float)item_num * 0.3f, () =>
        {
            award_ui_end_btn.gameObject.SetActive(true);
        }, true);
        item_num = 0;
    }

    /// <summary>
    /// Shows the player's rank and figure, with the unweighted figure as well when a bribe is
    /// active, then builds ten rows. At the player's row, self_data is added to the data list and
    /// the list is re-sorted in descending order. This puts the player's value at their own rank,
    /// and later rows shift down by one. names_on_rank_list already holds the player's name at that
    /// index.
    /// </summary>
    private void show_rank_list()
    {
        if (steps_list[(int)now].self_rank > 0 && steps_list[(int)now].self_rank <= 10)
        {
            Globals.languageTable.SetText(self_rank_text, "self_rank", new string[]{ steps_list[(int)now].self_rank.ToString() });
        }
        else
        {
            Globals.languageTable.SetText(self_rank_text, "self_rank_no");
        }
        // Approximately rather than exact equality selects the plain or with-bribe template.
        if (Mathf.Approximately(bribe_ratio, 0f))
        {
            Globals.languageTable.SetText(self_data_text, steps_list[(int)now].winner_data_type + "_self_data",
                                          new string[] { steps_list[(int)now].self_data.ToString("F0") });
        }
        else
        {
            Globals.languageTable.SetText(self_data_text, steps_list[(int)now].winner_data_type + "_self_data_have_bribe",
                                          new string[] { steps_list[(int)now].self_data.ToString("F0"), 
                                                         steps_list[(int)now].self_real_data.ToString("F0") });
        }
        // Always ten rows, regardless of rank_count; names and data are read at i-1.
        for (int i=1; i<=10; ++i)
        {
            GameObject rank_item = null;
            // Every row at or after this one reads from the list that now includes self_data; rows
            // before it keep their thresholds or rival values.
            if (i == steps_list[(int)now].self_rank)
            {
                steps_list[(int)now].data_on_rank_list.Add(steps_list[(int)now].self_data);
                steps_list[(int)now].data_on_rank_list.Sort();
                steps_list[(int)now].data_on_rank_list.Reverse();

                rank_item = Instantiate(self_rank_item);
                if (i <= 3)
                {
                    // The player's row shows top-three colours on its background; other rows
                    // colour their name and data text instead.
                    rank_item.GetComponent<RankItem>().item_bg.color = winner_colors[i - 1];
                }
            }
            else
            {
                rank_item = Instantiate(noraml_rank_item);
                if(i <= 3)
                {
                    rank_item.GetComponent<RankItem>().item_name.color = winner_colors[i - 1];
                    rank_item.GetComponent<RankItem>().item_data.color = winner_colors[i - 1];
                }
            }
            item_destory_list.Add(rank_item);

            rank_item.SetActive(true);
            rank_item.transform.SetParent(rank_item_layout.transform);
            rank_item.transform.localScale = Vector3.one;
            rank_item.transform.localRotation = Quaternion.identity;
            rank_item.transform.localPosition = Vector3.zero;

            // The name cell combines the position number with the resolved name key.
            rank_item.GetComponent<RankItem>().item_name.text = MultiLanguageTable.GetText("item_name",
                                                                                            new string[] { i.ToString(), MultiLanguageTable.GetText(steps_list[(int)now].names_on_rank_list[i-1]) });
            rank_item.GetComponent<RankItem>().item_data.text = MultiLanguageTable.GetText(steps_list[(int)now].winner_data_type + "_self_data", 
                                                                                           new string[] { steps_list[(int)now].data_on_rank_list[i-1].ToString("F0") });
        }
    }

    /// <summary>
    /// Closes the award panel: resets the assist line, clears and hides the reward UI and
    /// re-enables skipping. It destroys the rank rows and then advances to the next step.
    /// </summary>
    public void award_ui_panel_close()
    {
        assist_lines.reset();
        cash_increase_text.text = string.Empty;
        exposure_all_text.text = string.Empty;
        award_ui_end_btn.gameObject.SetActive(false);
        award_ui_panel.SetActive(false);
        jump_over_btn.interactable = true;
        for (int i=0; i<item_destory_list.Count; ++i)
        {
            Destroy(item_destory_list[i]);
        }
        // After the third award this moves to ceremony_end, whose lines finish in Close.
        do_next_step();
    }

    /// <summary>
    /// Undoes everything Open changed and applies the ceremony's effects on the save.
    /// ceremony_times goes up, which raises the next ceremony's thresholds through the log factors.
    /// The quarterly cash figure and bribe are reset, the award record is stored and the game is
    /// saved. If all three awards have ever been won and the ending has not been seen, the ending
    /// window opens.
    /// </summary>
    public override void Close()
    {
        mainCanvas.SetActive(true);

        furnituresystem.SetActive(true);
        worldspaceuicamera.SetActive(true);

        camara_bloom.enabled = true;
        camara_tonemapping_color_grading.enabled = true;
        allow_esc_close = true;
        // The counter feeds the log2 and natural-log scaling of the next ceremony's rival figures.
        Globals.self.ceremony_times += 1;
        Globals.self.cash_increase_during_quarter = 0f;
        bribe_ratio = 0f;

        // Stored in the player data before save_to_file, so the record is part of this save.
        AwardRecord.Record new_record = new AwardRecord.Record(award_record_list);
        Globals.self.award_record_list.Add(new_record);

        Globals.self.save_to_file();

        Globals.office_scene.PauseTime(false);
        Globals.office_scene.top_label.SetActive(true);
        // Passing false lifts the mute on the girl cached at Open and clears the cache.
        mute_floor_to_pos_nearest_girl(false);

		Globals.bgm_player.Play();
		bgm_source.Stop();

        base.Close();

        // Test flag that sets the player's date to a fixed day after the ceremony.
        if (Globals.test_ceremony)
        {
            Globals.self.date = new DateTime(2018, 4, 15);
        }

        // The three win flags are set in show_assist_words_and_set_award_data and may come from
        // different ceremonies.
        if (!Globals.self.has_seen_game_ending &&
            Globals.self.win_highest_quarterly_income_company_award &&
            Globals.self.win_most_attractive_girl_award &&
            Globals.self.win_best_girl_award)
        {
            Globals.office_scene.open_game_ending_wnd();
            if (Globals.steam_launch)
            {
                switch (Globals.self.difficulty)
                {
                    case PlayerInfo.Difficulty.Easy:
                        Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.easy_mode_clear);
                        break;
                    case PlayerInfo.Difficulty.Normal:
                        Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.normal_mode_clear);
                        break;
                    default:
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Skips the current step's animation. It hides the host, nominee and winner displays, stops
    /// the drum audio and destroys any nominee rows. ClearAllActions runs before jump_over, so
    /// whatever it clears is gone before the step's over_action re-enters a nomination method with
    /// is_jump_over set. That method then opens the award panel at once, reusing a ranking already
    /// computed or building one now.
    /// </summary>
    public void jump_over_btn_clicked()
    {
        nomination_object.SetActive(false);
        award_winner_objcet.SetActive(false);
        host_words_object.SetActive(false);
        steps_list[(int)now].type_writer.gameObject.SetActive(false);
        audioSource.Stop();
        foreach (var item in nomination_layout.GetComponentsInChildren<MultiLanguageUIText>())
        {
            Destroy(item.gameObject);
        }
        // Runs before jump_over so nothing queued from the skipped animation fires after the award
        // panel opens.
        ClearAllActions();
        steps_list[(int)now].jump_over();
    }

    /// <summary>
    /// Order must match the order in init_steps_list, since values index steps_list. Member names
    /// also build the "_award_name" language keys.
    /// </summary>
    public enum ceremony_step
    {
        ceremony_begin,
        highest_quarterly_income_company,
        most_attractive_girl,
        best_girl,
        ceremony_end,
    }
}
