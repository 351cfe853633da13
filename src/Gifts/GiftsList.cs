/*
 * Shows a feed of gift messages for the office scene's chosen girl, reusing child rows rather than
 * creating new ones. Awake hides the prefabs and gathers the children tagged "fan_msg" or "msg"
 * into a hidden pool. update_gifts_list sends shown rows back to the pool, then draws random gifts
 * and calls add_gifts for each. add_gifts takes a pooled "msg" row, fills it in and tracks it as
 * active.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;

public class GiftsList : Actor {
	public VerticalLayoutGroup gift_send_msgs_group;

	public GameObject gift_send_msg_prefab;
	public GameObject fan_increase_msg_prefab;

	public override void Awake()
	{
		base.Awake();

		//objects
		gift_send_msg_prefab.SetActive(false);
		if (fan_increase_msg_prefab != null)
		{
			fan_increase_msg_prefab.SetActive(false);
		}

		msgs_pool.AddRange(Globals.FindObjectsWithTag(transform, "fan_msg"));
		for (int i = 0; i < msgs_pool.Count; ++i)
		{
			msgs_pool[i].SetActive(false);
		}

		msgs_pool.AddRange(Globals.FindObjectsWithTag(transform, "msg"));
		for (int i = 0; i < msgs_pool.Count; ++i)
		{
			msgs_pool[i].SetActive(false);
		}
	}

	List<GameObject> active_msgs = new List<GameObject>();
	List<GameObject> msgs_pool = new List<GameObject>();

	public void update_gifts_list()
	{
		ClearAll();

		Girl girl = Globals.office_scene.choosen_girl;

		List<GiftGain> remain_gift_gain_list = new List<GiftGain>();
		// Only gifts with a positive count are copied, so the decrements below change the copies
		// and leave girl_data's list untouched.
		foreach (GiftGain old in girl.girl_data.gift_gain_list)
		{
			if (old.count > 0)
			{
				GiftGain gg = new GiftGain(old.data_ref);
				gg.count = old.count;
				remain_gift_gain_list.Add(gg);
			}
		}

		// The loop adds at most 21 rows and stops early once every copied count is used up.
		for (int i = 0; remain_gift_gain_list.Count != 0 && i <= 20; ++i)
		{
			int idx = UnityEngine.Random.Range(0, remain_gift_gain_list.Count);
			GiftGain giftGain = remain_gift_gain_list[idx];
			// The count for each row comes from arrange_result, raised to at least 1 and capped by
			// what remains. For a gift with 5 left and an amount of 2, the rows show 2, 2 and 1.
			int count = girl.girl_data.arrange_result.get_gift_gain_count(giftGain.data_ref);
			if (count <= 0)
			{
				count = 1;
			}

			if (count > giftGain.count)
			{
				count = giftGain.count;
			}
			add_gifts(giftGain.data_ref, count);
			giftGain.count -= count;
			if (giftGain.count <= 0)
			{
				remain_gift_gain_list.RemoveAt(idx);
			}
		}
	}

	public void add_gifts(GiftData gift_data, int gift_delta)
	{
		GameObject obj = GetFirstWithTag("msg");
		// The row leaves the pool first, so the next call cannot pick it again.
		msgs_pool.Remove(obj);
		obj.SetActive(true);
		obj.transform.localScale = gift_send_msg_prefab.transform.localScale;
		obj.transform.rotation = gift_send_msg_prefab.transform.rotation;
		obj.transform.SetAsLastSibling();

		MultiLanguageUIText name = Globals.getChildGameObject<MultiLanguageUIText>(obj, "name");
		Globals.languageTable.SetText(name, "send_msg", new string[] { "white", Globals.random_fans_name() });

		Image icon = Globals.getChildGameObject<Image>(obj, "gift_icon");
		icon.sprite = gift_data.icon;

		MultiLanguageUIText gitf_count = Globals.getChildGameObject<MultiLanguageUIText>(obj, "gift_count");
		gitf_count.text = "x" + gift_delta.ToString();

		active_msgs.Add(obj);

		// When the 40th row is added, the oldest row is recycled, so no more than 39 stay shown.
		if (active_msgs.Count == 40)
		{
            active_msgs[0].SetActive(false);
            msgs_pool.Add(active_msgs[0]);
            active_msgs.RemoveAt(0);
		}
	}

	GameObject GetFirstWithTag(string tag) {
		foreach(GameObject obj in msgs_pool) {
			if(obj.tag== tag) {
				return obj;
			}
		}

		Globals.Assert(false, "GetFirstWithTag");
		return null;
	}

	public void ClearAll()
	{
		for (int i = 0; i < active_msgs.Count; ++i)
		{
			active_msgs[i].SetActive(false);
			msgs_pool.Add(active_msgs[i]);
		}

		active_msgs.Clear();
	}
}
