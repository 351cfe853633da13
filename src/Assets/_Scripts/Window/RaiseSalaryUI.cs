/*
 * Lets the player change a girl's salary or pay her a one-off award, either freely or as an answer
 * to her request for a raise, which is the asked case. init_UI sets up the choice panel, the step
 * size for awards and, when asked, base_num. raise_salary and give_awards set delta's starting
 * value and wire the plus, minus and confirm buttons. Each step changes delta and a previewed
 * satisfaction change. Confirming writes salary, satisfaction and lowest_salary into the girl's
 * data, while Refuse cuts her satisfaction. Game time is paused from init_UI until the window's
 * close function runs.
 */
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;

public class RaiseSalaryUI : CommonWindowUI
{
    /// <summary>
    /// The money change being edited: the salary change in the raise panel, or the award amount in
    /// the awards panel.
    /// </summary>
    public int delta = 0;

    /// <summary>
    /// Base amount for an asked raise, worked out from her monthly earnings in init_UI; it is only
    /// computed when asked is true.
    /// </summary>
    public int base_num = 0;

    /// <summary>
    /// The satisfaction change shown in the preview and applied on confirm.
    /// </summary>
    public float satisfaction_delta = 0;

    /// <summary>
    /// Product of the boss ability effect and the room effect.
    /// </summary>
    float satisfaction_effect = 0;
    /// <summary>
    /// Satisfaction gained per award step when she did not ask.
    /// </summary>
    float satisfaction_up_by_one_increase = 0;

    public Girl girl_ref;


    public SmallCommonWnd small_common_wnd;
    public GameObject choose_panel;
    public GameObject raise_panel;

    public MultiLanguageUIText title;
    public MultiLanguageUIText main_words_in_choosed_panel;
    public MultiLanguageUIText main_words_in_raise_panel;
    public MultiLanguageUIText salary_ui;
    public MultiLanguageUIText delta_ui;
    public Image satisfaction_circle;
    public MultiLanguageUIText satisfaction_delta_ui;

    public Button close_btn;
    public Button raise_salary_btn;
    public Button give_money_btn;
    public Button confirm_btn;
    public Button increase_btn;
    public Button decrease_btn;
    public Button refuse_btn;
    public Button back_btn;

    public SkeletonGraphic portrait_skeleton_graphic_in_choosed_panel;
    public SkeletonGraphic portrait_skeleton_graphic_in_raise_panel;
    public MultiLanguageUIText girl_earned_during_month_text;

    /// <summary>
    /// True when she asked for a raise; it switches the step sizes, the limits and the refuse path.
    /// </summary>
    public bool asked = false;

    /// <summary>
    /// Shown in the window and used to derive base_num; it is cleared after every outcome.
    /// </summary>
    public float girl_earned_during_month;

    public GameObject decrease_salary_tip_obj;
    public MultiLanguageUIText decrease_salary_tip;
    public Button yes_btn;
    public Button no_btn;

    public override void init_UI()
    {
        choose_panel.SetActive(true);
        raise_panel.SetActive(false);
        back_btn.gameObject.SetActive(false);

        portrait_skeleton_graphic_in_choosed_panel.skeletonDataAsset = girl_ref.girl_data.portrait_skeleton;
        portrait_skeleton_graphic_in_choosed_panel.Initialize(true);
        portrait_skeleton_graphic_in_choosed_panel.gameObject.SetActive(true);

        portrait_skeleton_graphic_in_raise_panel.skeletonDataAsset = girl_ref.girl_data.portrait_skeleton;
        portrait_skeleton_graphic_in_raise_panel.Initialize(true);
        portrait_skeleton_graphic_in_raise_panel.gameObject.SetActive(true);

        Globals.languageTable.SetText(girl_earned_during_month_text, "girl_earned_during_month_text", new string[] {girl_earned_during_month.ToString("F0")});

        Globals.languageTable.SetText(small_common_wnd.assist_words, "ask_salary_intro", null);
        
        Globals.office_scene.PauseTime(true);
        // The close function undoes the pause from the line above.
        small_common_wnd.close_function = new UnityEngine.Events.UnityAction(delegate() { Globals.office_scene.PauseTime(false); });

        // Listeners are reset so that setting the window up again does not stack duplicate
        // handlers.
        raise_salary_btn.onClick.RemoveAllListeners();
        give_money_btn.onClick.RemoveAllListeners();

        raise_salary_btn.onClick.AddListener(() => { raise_salary(); });
        give_money_btn.onClick.AddListener(() => { give_awards(); });

        // For example, an ability effect of 1.2 and a room effect of 1.0 give 1.2, so each award
        // step adds 0.05 × 1.2 = 0.06 satisfaction.
        satisfaction_effect = Globals.self.boss_data.manage.get_current_effect_by_type(BossAbilityData.EffectType.increase_girls_satisfaction_recover) * girl_ref.girl_data.room_data_ref.get_room_satisfaction_increase_effect();
        satisfaction_up_by_one_increase = (0.05f * satisfaction_effect);

        if (asked)
        {
            refuse_btn.gameObject.SetActive(true);
            Globals.languageTable.SetText(title, "reward", null);
            Globals.languageTable.SetText(main_words_in_choosed_panel, "i-want-to-raise", null);
            Globals.languageTable.SetText(main_words_in_raise_panel, "i-want-to-raise", null);
            // The close button is hidden so her request must be answered with a raise, an award or
            // a refusal.
            close_btn.gameObject.SetActive(false);
            refuse_btn.gameObject.SetActive(true);
            refuse_btn.onClick.RemoveAllListeners();
            refuse_btn.onClick.AddListener(() => { Refuse(); });

            // Rounds earnings down to whole hundreds, then takes 30%: 1234.5 becomes 1200, which
            // gives 360.
            base_num = (int)((girl_earned_during_month - (girl_earned_during_month %100))*0.3f);
        }
        else
        {
            Globals.languageTable.SetText(title, "reward", null);
            Globals.languageTable.SetText(main_words_in_choosed_panel, "thank-for-salary", null);
            Globals.languageTable.SetText(main_words_in_raise_panel, "thank-for-salary", null);
            close_btn.gameObject.SetActive(true);
            refuse_btn.gameObject.SetActive(false);
        }


    }
    //====================================================
    public void raise_salary()
    {
        choose_panel.SetActive(false);
        raise_panel.SetActive(true);
        back_btn.gameObject.SetActive(true);
        Globals.languageTable.SetText(title, "salary_adjust", null);

        if(asked)
        {
            // Asked raises start at base_num with no satisfaction gain. Otherwise the raise starts
            // at 5% of salary with +0.05 satisfaction; a salary of 3000 starts at 150.
            delta =  base_num;
            satisfaction_delta = 0f;
        }
        else
        {
            delta = girl_ref.girl_data.salary / 20;
            satisfaction_delta = 0.05f;
        }

        confirm_btn.onClick.RemoveAllListeners();
        increase_btn.onClick.RemoveAllListeners();
        decrease_btn.onClick.RemoveAllListeners();
        confirm_btn.onClick.AddListener(() => { RaiseSalaryConfirm(); });
        increase_btn.onClick.AddListener(() => { SalaryIncrease(); });
        decrease_btn.onClick.AddListener(() => { SalaryDecrease(); });
        UpdateRaiseSalaryUI();
    }
    //====================================================
    public void give_awards()
    {
        choose_panel.SetActive(false);
        raise_panel.SetActive(true);
        back_btn.gameObject.SetActive(true);
        Globals.languageTable.SetText(title, "give_awards", null);

        if(asked)
        {
            // Asked awards start at five times base_num with no satisfaction gain. Otherwise the
            // award starts at a quarter of salary with one step of satisfaction.
            delta = base_num * 5;
            satisfaction_delta = 0f;  

        }
        else
        {
            delta = girl_ref.girl_data.salary / 4;
            satisfaction_delta = satisfaction_up_by_one_increase;
        }

        confirm_btn.onClick.RemoveAllListeners();
        increase_btn.onClick.RemoveAllListeners();
        decrease_btn.onClick.RemoveAllListeners();
        confirm_btn.onClick.AddListener(() => { GiveAwardsConfirm(); });
        increase_btn.onClick.AddListener(() => { AwardsIncrease(); });
        decrease_btn.onClick.AddListener(() => { AwardsDecrease(); });
        UpdateGiveAwardsUI();
    }
    //====================================================
    void UpdateRaiseSalaryUI()
    {
        // A delta of zero is shown as "-￥0".
        if (delta > 0)
            delta_ui.text = "+￥" + delta.ToString();
        else
            delta_ui.text = "-￥" + Mathf.Abs(delta).ToString();

        Globals.languageTable.SetText(salary_ui, "current-salary", new string[] { girl_ref.girl_data.salary.ToString("F0") });
        

        satisfaction_delta_ui.text= (delta/girl_ref.girl_data.salary).ToString();
        // The preview is clamped to the range 0 to 1; for example, 0.7 + 0.05 fills the circle to
        // 0.75 and shows 75%.
        float show_value = Mathf.Clamp01(girl_ref.girl_data.satisfaction + satisfaction_delta);
        satisfaction_circle.fillAmount = show_value;
        satisfaction_delta_ui.text = ( show_value * 100 ).ToString( "0" ) + "%";
    }

    void UpdateGiveAwardsUI()
    {
        // Awards are shown with a plus sign only, because AwardsDecrease never lets delta go below
        // 0.
        delta_ui.text = "+￥" + delta.ToString();
        Globals.languageTable.SetText(salary_ui, "current-awards", new string[] {delta.ToString()});

        satisfaction_delta_ui.text = (delta / girl_ref.girl_data.salary).ToString();
        float show_value = Mathf.Clamp01(girl_ref.girl_data.satisfaction + satisfaction_delta);
        satisfaction_circle.fillAmount = show_value;
        satisfaction_delta_ui.text = ( show_value * 100 ).ToString( "0" ) + "%";
    }

    public void SalaryIncrease()
    {
        if(asked)
        {
            // The step is base_num/6 when asked (360 gives 60), otherwise 5% of salary.
            delta += base_num/6;
        }    
        else
        {
            delta += girl_ref.girl_data.salary/20;
        }

        if(girl_ref.girl_data.salary + delta > 999999999)
            delta = 99999999 - girl_ref.girl_data.salary;
        else
            satisfaction_delta += 0.05f;

        UpdateRaiseSalaryUI();
    }

    public void SalaryDecrease()
    {
        // Saved so that a step breaching the salary floor can be undone.
        int before_delta = delta;

        if(asked)
        {
            delta -= base_num/6;
        }    
        else
        {
            delta -= girl_ref.girl_data.salary/20;
        }
        // Salary floor for stepping down; the tip about it is shown only when she did not ask.
        int salary_limits = 1500;
        if(girl_ref.girl_data.salary + delta < salary_limits)
        {
            if(!asked)
            {
                Globals.tipDisplay.Msg(MultiLanguageTable.GetText("lowest_salary", new string[]{salary_limits.ToString()}), 0.25f);
            }
            delta = before_delta;
        }
        else
        {
            // Each accepted step down costs 0.05 satisfaction.
            satisfaction_delta -= 0.05f;  
            if(asked)
            {
                // When asked, satisfaction cannot fall below -0.3. Reaching that limit also sets
                // delta to 0, and confirming a delta of 0 goes through Refuse.
                if(satisfaction_delta <= -0.3f)  
                {
                    satisfaction_delta = -0.3f;
                    delta = 0;
                }         
            }
        }

        UpdateRaiseSalaryUI();
    }

    public void AwardsIncrease()
    {
        if(asked)
        {
            // Integer arithmetic gives, for example, 360 * 5 / 6 = 300.
            delta += base_num*5/6;
        }    
        else
        {
            delta += girl_ref.girl_data.salary/4;
        }

        if(girl_ref.girl_data.salary + delta > 999999999)
            delta = 99999999 - girl_ref.girl_data.salary;
        else
            satisfaction_delta += satisfaction_up_by_one_increase;

        UpdateGiveAwardsUI();
    }

    public void AwardsDecrease()
    {
                if(asked)
        {
            delta -= base_num*5/6;
        }    
        else
        {
            delta -= girl_ref.girl_data.salary/4;
        }

        // Awards stop at 0, and at that floor the satisfaction preview is left as it was.
        if(delta < 0)
            delta = 0;
        else
        {
            satisfaction_delta -= satisfaction_up_by_one_increase;  
            if(asked)
            {
                if(satisfaction_delta <= -0.3f)  
                {
                    satisfaction_delta = -0.3f;
                    delta = 0;
                }         
            }
        }
        UpdateGiveAwardsUI();
    }

    public void RaiseSalaryConfirm()
    {
        int salary_limit;
        if(asked)
        {
            // Asked raises are checked against her floor plus base_num.
            salary_limit = girl_ref.girl_data.lowest_salary + base_num;
        }
        else
        {
            salary_limit = girl_ref.girl_data.lowest_salary;
        }

        // Only cuts that land below 70% of the limit need confirming. For example, a limit of 3360
        // gives 2352, so a salary of 3000 with delta -700 (giving 2300) asks first.
        if( delta < 0 && girl_ref.girl_data.salary + delta < (int)(salary_limit * 0.7f) )
        {
            open_decrease_salary_tip();
        }
        else
        {
            SureToChangeSalary();
        }
    }

    public void open_decrease_salary_tip()
    {
        decrease_salary_tip_obj.SetActive(true);

        Globals.languageTable.SetText(decrease_salary_tip, "decrease_salary_text", new string[]{ girl_ref.girl_data.stage_name, (girl_ref.girl_data.salary + delta).ToString() });

        yes_btn.onClick.RemoveAllListeners();
        no_btn.onClick.RemoveAllListeners();

        // Yes hides the tip and applies the change; No only hides the tip and leaves the raise
        // panel open.
        yes_btn.onClick.AddListener(() => { decrease_salary_tip_obj.SetActive(false); SureToChangeSalary(); });
        no_btn.onClick.AddListener(() => { decrease_salary_tip_obj.SetActive(false); });
    }

    public void SureToChangeSalary()
    {
        if(asked)
        {
            // Her earnings counter for the next request restarts whatever she is given.
            girl_ref.girl_data.money_earned_during_month_use_to_ask_salary = 0f;

            // A zero or negative answer to her request is handled as a refusal, which also raises
            // lowest_salary.
            if(delta <= 0)
            {
                Refuse();
                return;
            }

            // An accepted request raises her minimum salary by base_num.
            girl_ref.girl_data.lowest_salary += base_num;
        }

        girl_ref.girl_data.salary += delta;
        girl_ref.girl_data.satisfaction +=  satisfaction_delta;
        // Keeps satisfaction within 0 to 1 after the change.
        girl_ref.girl_data.satisfaction = Mathf.Clamp01(girl_ref.girl_data.satisfaction);

        if(delta > 0)
        {
            Globals.office_scene.PlayGirlVoice( girl_ref, girl_ref.grateful_voices );
        }

        
        girl_ref.girl_data.asked_raise = false;
        small_common_wnd.Close();

        girl_earned_during_month = 0f;
    }

    public void GiveAwardsConfirm()
    {
        // The award is paid first; if ChangeCash fails, nothing else changes and the window stays
        // open.
        if(Globals.office_scene.ChangeCash(-delta,confirm_btn,true))
        {
            if(asked)
            {
                girl_ref.girl_data.money_earned_during_month_use_to_ask_salary = 0f;

                if(delta == 0)
                {
                    Refuse();
                    return;
                }   

                // Awards that push the satisfaction change to about 0.29 or more leave
                // lowest_salary unchanged.
                if(satisfaction_delta < 0.29f)
                {
                    girl_ref.girl_data.lowest_salary += base_num;
                }
            }
            
            girl_ref.girl_data.satisfaction +=  satisfaction_delta;
            girl_ref.girl_data.satisfaction = Mathf.Clamp01(girl_ref.girl_data.satisfaction);

            Globals.office_scene.PlayGirlVoice( girl_ref, girl_ref.grateful_voices );

            girl_ref.girl_data.asked_raise = false;
            small_common_wnd.Close();

            girl_earned_during_month = 0f;
        }
    }

    public void Refuse()
    {
        // Counts refusals for the ending data.
        GameEndingData.refuse_raise_girl_salary_times_when_girl_ask_salary = GameEndingData.refuse_raise_girl_salary_times_when_girl_ask_salary + 1;

        // She loses 30% of her current satisfaction; for example, 0.8 becomes 0.56, and the lost
        // 24 is shown in the message.
        float delta_satisfration = girl_ref.girl_data.satisfaction * 0.3f;
        girl_ref.girl_data.satisfaction -= delta_satisfration;
        girl_ref.girl_data.satisfaction = Mathf.Clamp01(girl_ref.girl_data.satisfaction);

        // A refusal still raises her minimum salary by base_num.
        girl_ref.girl_data.lowest_salary += base_num;

        girl_ref.girl_data.money_earned_during_month_use_to_ask_salary = 0f;

        small_common_wnd.Close();

        string name = girl_ref.girl_data.stage_name;
        string save_mo_title = "";
        string save_mo_content = "company_poor";
        string new_area_text = MultiLanguageTable.GetText("girl_salary_be_refused",new string[]{(delta_satisfration * 100).ToString("F0")});

        Sprite icon = Resources.Load<Sprite>("UI/icon_salary_DOWN");

        Sprite girl_portrait = girl_ref.girl_data.portrait_static;

        BigCommonWnd.open_thank_boss_UI(name, save_mo_title, save_mo_content, new_area_text, icon, girl_portrait);

        girl_ref.girl_data.asked_raise = false;
        girl_earned_during_month = 0f;
    }

    public void Back()
    {
        // Clears the pending edit before returning to the choice panel.
        delta = 0;
        satisfaction_delta = 0f;

        back_btn.gameObject.SetActive(false);
        choose_panel.SetActive(true);
        raise_panel.SetActive(false);
    }
}
