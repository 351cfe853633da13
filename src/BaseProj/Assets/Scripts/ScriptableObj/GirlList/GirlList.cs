/*
 * Rebuilds its rows on every Open. The old rows are destroyed, then one row per hired girl is
 * copied from a hidden prefab, linked back to this list and to her data, activated and set up.
 */
using System.Collections.Generic;
using UnityEngine;

// 主播列表: 每个已签约的主播一行
public class GirlList : Window {
    public GirlListItem girl_list_item_prefab;
    public Transform items_root;

    List<GirlListItem> items = new List<GirlListItem>();

    public override void Awake() {
        base.Awake();
        // The prefab stays hidden; only its copies are shown.
        girl_list_item_prefab.gameObject.SetActive(false);
    }

    public override void Open() {
        base.Open();
        UpdateUI();
    }

    void UpdateUI() {
        foreach (GirlListItem item in items) {
            Destroy(item.gameObject);
        }
        items.Clear();
        foreach (GirlData girl_data in Globals.self.GetHiredGirlList()) {
            GirlListItem item = Instantiate(girl_list_item_prefab);
            item.transform.SetParent(items_root);
            item.name = girl_data.stage_name;
            item.girl_list = this;
            item.girl_data_ref = girl_data;
            item.gameObject.SetActive(true);
            item.initUI();
            item.UpdateUI();
            items.Add(item);
        }
    }
}
