/*
 * Shows the monthly bill window: the current date, the month's total costs and income, each cost
 * line, the debt state and the cash on hand, all read from Globals.self. Open pauses office time
 * and fills the summary with UpdateUI, and Close resumes time. Clicking a cost line calls
 * CostDetail, which swaps the summary panel for a detail panel, and Escape or CloseDetail swaps it
 * back. OpenToPay is the month-end path: it collects gifts, hides the close button, shows the pay
 * button and disables Escape. Only PayThisMonth ends that state, and only when the payment
 * succeeds.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;

public class Finance : Window
{
    public GameObject brief_panel;
    public MultiLanguageUIText date_year;
    public MultiLanguageUIText date_month;

    public MultiLanguageUIText out_title;
    public MultiLanguageUIText out_cash;
    public MultiLanguageUIText in_title;
    public MultiLanguageUIText in_cash;

    public MultiLanguageUIText rent;
    public MultiLanguageUIText rent_number;

    public MultiLanguageUIText salary;
    public MultiLanguageUIText salary_sum;
    public List<MultiLanguageUIText> girl_salary_name_records = new List<MultiLanguageUIText>();
    public List<MultiLanguageUIText> girl_salary_number_records = new List<MultiLanguageUIText>();

    public MultiLanguageUIText water_gas_power;
    public MultiLanguageUIText water_gas_power_number;

    public MultiLanguageUIText net;
    public MultiLanguageUIText net_number;

    public MultiLanguageUIText office_stuff;
    public MultiLanguageUIText office_stuff_number;

    public MultiLanguageUIText snacks;
    public MultiLanguageUIText snacks_number;

    public MultiLanguageUIText cleaning;
    public MultiLanguageUIText cleaning_number;

    public MultiLanguageUIText debt;
    public MultiLanguageUIText debt_number;

    public MultiLanguageUIText sum_cash;
    public MultiLanguageUIText sum_cash_number;

    public MultiLanguageUIText detail_item;
    public MultiLanguageUIText detail_info;
    public Image detail_cost_icon;
    public MultiLanguageUIText detail_cost_number;
    public GameObject detail_panel;
    public Button close_btn;
    public Button pay_btn;
    public MultiLanguageUIText pay_btn_text;
    public Color in_det;
    public Color no_det;
    public Image det_img;
    /// <summary>
    /// Filled once in Awake from the "UI/icon_bill_item" resource and searched by sprite name in
    /// GetIconSpriteByName.
    /// </summary>
    Sprite[] icon_sprites;
    /// <summary>
    /// Set only by OpenToPay. Close destroys it, so the month-end message never outlives the
    /// window.
    /// </summary>
    GameObject tip;

    public override void Awake()
    {
        base.Awake();
        icon_sprites = Resources.LoadAll<Sprite>("UI/icon_bill_item");
    }

    /// <summary>
    /// Does a linear search by sprite name. If no sprite matches it returns null, and the detail
    /// icon is then set to no sprite.
    /// </summary>
    public Sprite GetIconSpriteByName(string name)
    {
        for (int i = 0; i < icon_sprites.Length; i++)
        {
            if (icon_sprites[i].name == name)
                return icon_sprites[i];
        }
        return null;
    }

    public override void Open()
    {
        base.Open();
        // Game time stays stopped while the bill is open. Close passes false here to resume it.
        Globals.office_scene.PauseTime(true);
        brief_panel.SetActive(true);
        detail_panel.SetActive(false);
        // The pay button is hidden on a normal open. OpenToPay shows it again after this method
        // returns.
        pay_btn.gameObject.SetActive(false);
        // Calling CloseDetail here also turns Escape-to-close back on, but only while the close
        // button is active.
        CloseDetail();
        UpdateUI();
    }

    public void UpdateUI()
    {
        Globals.languageTable.SetText(date_year, "date_year", Globals.self.date.Year.ToString());
        Globals.languageTable.SetText(date_month, "date_month", Globals.self.date.Month.ToString());

        Globals.languageTable.SetText(out_title, "out_title");
        // The out total is the same value used for the pay button text and charged by
        // PayThisMonth. The three therefore always agree at the moment this runs.
        out_cash.text = Globals.self.GetAllFeeMonthly().ToString();
        Globals.languageTable.SetText(in_title, "in_title");
        in_cash.text = Globals.self.GetInComingThisMonth().ToString();

        Globals.languageTable.SetText(rent, "rent");
        rent_number.text = "￥" + Globals.self.GetOfficeRent().ToString();

        Globals.languageTable.SetText(salary, "salary");
        // The "0" format shows the salary sum with no decimals. The detail view uses the plain
        // ToString instead, so the two can differ in format.
        salary_sum.text = "￥" + Globals.self.GetSalarySum().ToString("0");

        Globals.languageTable.SetText(water_gas_power, "water_gas_power");
        water_gas_power_number.text = "￥" + Globals.self.GetWaterGasPowerFee().ToString();

        Globals.languageTable.SetText(net, "net");
        net_number.text = "￥" + Globals.self.GetNetFee().ToString();

        Globals.languageTable.SetText(office_stuff, "office_stuff");
        office_stuff_number.text = "￥" + Globals.self.GetOfficeStuffFee().ToString();

        Globals.languageTable.SetText(snacks, "snacks");
        snacks_number.text = "￥" + Globals.self.GetSnacksFee().ToString();

        Globals.languageTable.SetText(cleaning, "cleaning");
        cleaning_number.text = "￥" + Globals.self.GetCleaningFee().ToString();

        Globals.languageTable.SetText(debt, "debt");
        debt_number.text = "￥" + Globals.self.debt_cash;

        Globals.languageTable.SetText(sum_cash, "sum_cash");
        sum_cash_number.text = Globals.self.cash_amount.ToString("0");

        Globals.languageTable.SetText(pay_btn_text, "out_btn_text", Globals.self.GetAllFeeMonthly().ToString());

        Globals.languageTable.SetText(assistant_text, "finance_intro");
        // det_img takes the in_det colour while any debt is outstanding and the no_det colour when
        // debt_cash is zero or less.
        if (Globals.self.debt_cash > 0)
        {
            det_img.color = in_det;
        }
        else
        {
            det_img.color = no_det;
        }

    }

    public override void Close()
    {
        base.Close();
        Globals.office_scene.PauseTime(false);
        if (tip != null)
        {
            Destroy(tip);
            tip = null;
        }
    }

    public void CloseDetail()
    {
        brief_panel.SetActive(true);
        detail_panel.SetActive(false);
        // During month-end payment the close button is hidden, so leaving the detail view does not
        // let Escape close the window before paying.
        if(close_btn.gameObject.activeSelf)
            allow_esc_close = true;
    }

    /// <summary>
    /// The clicked button's name is used twice: as the language key for the detail title and as the
    /// selector for which cost to explain. A name that matches no branch shows the detail panel
    /// with the info text made visible but leaves the other fields unchanged.
    /// </summary>
    public void CostDetail(GameObject btn)
    {
        allow_esc_close = false;

        brief_panel.SetActive(false);
        detail_panel.SetActive(true);

        Globals.languageTable.SetText(detail_item, btn.name);
        // Every salary row is hidden first, so rows left from an earlier, larger hire list do not
        // stay visible. The name and number lists are indexed together and must be the same
        // length.
        for(int i = 0; i < girl_salary_name_records.Count; i++)
        {
            girl_salary_name_records[i].gameObject.SetActive(false);
            girl_salary_number_records[i].gameObject.SetActive(false);
        }
        if (btn.name == "salary")
        {
            detail_info.gameObject.SetActive(false);
            detail_cost_number.text = "￥" + Globals.self.GetSalarySum().ToString();
            girl_salary_name_records[0].gameObject.SetActive(true);
            girl_salary_number_records[0].gameObject.SetActive(true);

            Globals.languageTable.SetText(girl_salary_name_records[0], "live_room_mgrs_salary_sum");
            girl_salary_number_records[0].text = "￥" + Globals.self.get_live_room_mgr_salary_sum();

            // Row 0 holds the live room managers' total, so hired girls fill from row 1 on. For
            // example, three hired girls use rows 1 to 3. The lists need at least one more row
            // than there are hired girls.
            int count = 1;
            for(int i = 0; i < Globals.self.girl_datas.Count; ++i)
            {
                GirlData data = Globals.self.girl_datas[i];
                if(data.hired)
                {
                    girl_salary_name_records[count].gameObject.SetActive(true);
                    girl_salary_number_records[count].gameObject.SetActive(true);
                    girl_salary_name_records[count].text = data.stage_name;
                    girl_salary_number_records[count].text = "￥" + data.salary.ToString();
                    ++count;
                }
            }

            detail_cost_icon.sprite = GetIconSpriteByName("icon_bill_salary");
        }
        else
        {
            detail_info.gameObject.SetActive(true);
            if (btn.name == "rent")
            {
                string info = string.Empty;
                // office_level starts at zero, so it is shown plus one. Level 0 appears as 1 and
                // takes its price from office_list[0].
                info += MultiLanguageTable.GetText("rent_detail", (Globals.self.office_level + 1).ToString(), Globals.office_scene.office_list[Globals.self.office_level].rent_price.ToString("F0"));
                detail_info.text = info;
                detail_cost_number.text = "￥" + Globals.office_scene.office_list[Globals.self.office_level].rent_price.ToString("F0");
                detail_cost_icon.sprite = GetIconSpriteByName("icon_bill_rent");
            }
            else if (btn.name == "net")
            {
                int hired_count = Globals.self.GetHiredCount();
                Globals.languageTable.SetText(detail_info, "net_detail", hired_count.ToString());
                detail_cost_number.text = "￥" + Globals.self.GetNetFee().ToString();
                detail_cost_icon.sprite = GetIconSpriteByName("icon_bill_broadband");
            }
            else if (btn.name == "snacks")
            {
                Globals.languageTable.SetText(detail_info, btn.name + "_detail");
                detail_cost_number.text = "￥" + Globals.self.GetSnacksFee().ToString();
                detail_cost_icon.sprite = GetIconSpriteByName("icon_bill_snacks");
            }
            else if (btn.name == "water_gas_power")
            {
                Globals.languageTable.SetText(detail_info, btn.name + "_detail");
                detail_cost_number.text = "￥" + Globals.self.GetWaterGasPowerFee().ToString();
                detail_cost_icon.sprite = GetIconSpriteByName("icon_bill_utilities");
            }
            else if (btn.name == "office_stuff")
            {
                Globals.languageTable.SetText(detail_info, btn.name + "_detail");
                detail_cost_number.text = "￥" + Globals.self.GetOfficeStuffFee().ToString();
                detail_cost_icon.sprite = GetIconSpriteByName("icon_bill_equipment");
            }
            else if (btn.name == "cleaning")
            {
                Globals.languageTable.SetText(detail_info, btn.name + "_detail");
                detail_cost_number.text = "￥" + Globals.self.GetCleaningFee().ToString();
                detail_cost_icon.sprite = GetIconSpriteByName("icon_bill_cleaning");
            }

        }
    }

    public void OpenToPay()
    {
        // Gifts are collected before Open so that UpdateUI already shows the cash they added. The
        // collected amount is then quoted in the tip.
        int collect_cash = Globals.office_scene.collect_all_gifts();
        Open();
        close_btn.gameObject.SetActive(false);
        pay_btn.gameObject.SetActive(true);
        // This must come after Open. Open's CloseDetail call would otherwise have turned Escape
        // back on while the close button was still active.
        allow_esc_close = false;
        // The message is parented to the summary panel and kept in tip so that Close can destroy
        // it.
        tip = Globals.tipDisplay.Msg( MultiLanguageTable.GetText("collect_all_gift_in_month_end", collect_cash.ToString()), Color.yellow, Color.gray, 0.1f, brief_panel.transform );
    }

    public void PayThisMonth()
    {
	    // The same total shown on the pay button.
	    int out_cash = Globals.self.GetAllFeeMonthly();	//获取总支出费用

        // The bill is charged as a negative cash change. Everything below runs only when
        // ChangeCash returns true.
        if(Globals.office_scene.ChangeCash(-out_cash, pay_btn, true))
        {
            // The running increase becomes last month's figure and starts again from zero for the
            // new month.
            Globals.self.cash_increase_previous_month = Globals.self.cash_increase_during_month;
            Globals.self.cash_increase_during_month = 0.0f;
            //每位女性月收入重置
            foreach( GirlData data in Globals.self.girl_datas )
            {
                data.money_earned_during_month = 0;
                // The salary is added to the ending total and saved as last month's pay at the
                // moment it is paid.
                GameEndingData.total_girl_income += data.salary;
                data.last_month_salary = data.salary;
                if(data.last_month_salary < data.lowest_salary)
                {
                    // Random.Range with int arguments excludes the upper bound, so the wait is 2
                    // to 6 days.
                    data.days_to_get_suitable_salary = UnityEngine.Random.Range(2, 7 );
                }
            }

            // After Close, the buttons and Escape are restored to their normal-open state.
            // Otherwise a later plain Open would still show the pay layout.
            Close();
            close_btn.gameObject.SetActive(true);
            pay_btn.gameObject.SetActive(false);
            allow_esc_close = true;
            
            if (Globals.self.debt_cash > 0)
            {
                // debt_month counts paid months with debt outstanding. Collection is triggered
                // only once the count goes past Globals.debt_month_have_to_pay.
                Globals.self.debt_month++;
                if (Globals.self.debt_month > Globals.debt_month_have_to_pay)
                {
                    // The collect-debt window opens only when cash is strictly greater than the
                    // debt. Equal cash leads to the cannot-pay window.
                    if(Globals.self.cash_amount > Globals.self.debt_cash)
                        SmallCommonWnd.open_collect_debt_UI();
                    else
                        SmallCommonWnd.open_cannot_pay_UI();
                }
            }

            if(Globals.test_pay_in_month_end)
            {
                Globals.self.date = new System.DateTime(2018, 3, 31);
            }
        }
        else
        {
            // When the payment fails, the window is hidden and shown again through
            // SleepThenCallFunction with a 0.01 delay. It stays in the pay layout with Escape
            // still disabled.
            this.gameObject.SetActive(false);
            Globals.office_scene.SleepThenCallFunction(.01f,
            () =>
            {
                this.gameObject.SetActive(true);
            }, true);

            if (Globals.self.debt_cash > 0)
                SmallCommonWnd.open_cannot_pay_UI();

        }
    }

    public override void FrameFunc()
    {

        // Escape only leaves the detail view back to the summary. Whether Escape may close the
        // whole window is governed separately by allow_esc_close.
        if (Input.GetKeyUp(KeyCode.Escape) && IsOpen() && detail_panel.activeSelf)
        {
            CloseDetail();
        }
    }
}
