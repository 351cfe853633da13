/*
 * Holds one gift's cost, value, platform level requirement and development state. BeginDevelop
 * adds the gift to the player's developing list and stores a callback that finishes it.
 * DevComplete marks the gift developed, zeroes its remaining time and tells the linked GiftDevelop
 * UI, if one is attached.
 */
using UnityEngine;
using UnityEngine.Events;

public class GiftData : ActorData
{
    public int platform_level_need;
    public int Cost;
    public int value;
    public bool developed;
    public float develop_duration;
    public float develop_time_last;
    public bool is_big_gift;

    public GiftDevelop ui_ref;
    public UnityAction gift_develop_over_function;

    public GiftData(int fee, int value, int level_need, bool is_big_gift, string n="")
    {
        Cost = fee;
        name = n;
        icon = Globals.GetGiftSpriteByName(name);
        developed = false;
        develop_duration = 10800.0f / Globals.game_reality_time_rate;   // default 3 real hours
        platform_level_need = level_need;

        this.value = value;
        this.is_big_gift = is_big_gift;
    }

    public void BeginDevelop(PlayerInfo self)
    {
        self.AddDevlopingGift(this);

        gift_develop_over_function = () =>
        {
            DevComplete();
        };
    }   // 礼物开始开发

    public void DevComplete()
    {
        develop_time_last = 0;
        developed = true;
        
        // The null check lets development finish with no UI attached.
        if(ui_ref!=null)
            ui_ref.DevlopComplete();
    }   // 礼物开发结束
}
