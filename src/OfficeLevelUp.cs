using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// 办公室升级窗口: 每一级办公室的升级条件和数据, 下标是办公室等级
// it shows the next office's needs against the company's, and the company moves there only when all are met
public class OfficeLevelUp : Window {
    public List<int> girl_count_need;
    public List<float> cash_amount_need;
    public List<float> cash_increase_during_month_need;
    public List<float> rent_price;
    public List<float> coffee_recover_ratio;
    public List<Vector3> camera_restriction;

    public MultiLanguageUIText level;
    public MultiLanguageUIText girl_count;                   // the hired girls / the girls needed
    public MultiLanguageUIText cash_amount;                  // the cash / the cash needed
    public MultiLanguageUIText cash_increase_during_month;   // the best month's income / the income needed
    public Button level_up_btn;

    public override void Awake() {
        base.Awake();
        girl_count_need = new List<int> { 0, 3, 6, 10 };
        cash_amount_need = new List<float> { 0f, 100000f, 500000f, 2000000f };
        cash_increase_during_month_need = new List<float> { 0f, 30000f, 150000f, 600000f };
        rent_price = new List<float> { 2000f, 6000f, 15000f, 40000f };
        coffee_recover_ratio = new List<float> { 0.3f, 0.35f, 0.4f, 0.5f };
        camera_restriction = new List<Vector3> {
            new Vector3(80f, 0f, 80f),
            new Vector3(110f, 0f, 110f),
            new Vector3(140f, 0f, 140f),
            new Vector3(170f, 0f, 170f)
        };
    }

    public override void Open() {
        int next = Globals.self.office_level + 1;
        if (next >= girl_count_need.Count) {
            return;   // the top office: there is no next level
        }
        base.Open();
        Globals.office_scene.PauseTime(true);
        int girls = Globals.self.GetHiredCount();
        float cash = Globals.self.cash_amount;
        float month = Globals.self.cash_increase_during_month_max;
        Globals.languageTable.SetText(level, "level", (next + 1).ToString());
        girl_count.text = girls + "/" + girl_count_need[next];
        cash_amount.text = (int)cash + "/" + cash_amount_need[next];
        cash_increase_during_month.text = (int)month + "/" + cash_increase_during_month_need[next];
        level_up_btn.interactable = girls >= girl_count_need[next] && cash >= cash_amount_need[next] && month >= cash_increase_during_month_need[next];
    }

    public override void Close() {
        base.Close();
        Globals.office_scene.PauseTime(false);
    }

    // office_level_up lifts the window's pause itself
    public void level_up() {
        base.Close();
        Globals.office_scene.office_level_up();
    }
}
