using System.Collections.Generic;
using UnityEngine;

// 每一级办公室的升级条件和数据, 下标是办公室等级
public class OfficeLevelUp : MonoBehaviour {
    public List<int> girl_count_need;
    public List<float> cash_amount_need;
    public List<float> cash_increase_during_month_need;
    public List<float> rent_price;
    public List<float> coffee_recover_ratio;
    public List<Vector3> camera_restriction;

    public void Awake() {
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
}
