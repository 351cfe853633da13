/*
 * Holds one girl's fans-meeting debuff. The constructor stores its length in hours and a ratio,
 * and init_effect links it to a GirlData in both directions. Each duration_count_down call then
 * advances the counter until the girl's reference to it is cleared.
 */
using UnityEngine;

public class FansMeetingEffect
{
    public int duration;    // 持续时间，单位为小时
    public int counter;     // 持续时间倒数计数器
    public string name;
    public float bad_public_opinion_dec_ratio;  // 信息外泄率改变量
    public GirlData girl_data_ref;
    public float cost;

    public FansMeetingEffect(int _duration, float ratio)
    {
        duration = _duration;
        bad_public_opinion_dec_ratio = ratio;
    }

    public void init_effect(GirlData girl)
    {
        girl_data_ref = girl;
        girl.fans_meeting_effect = this;
    }

    // 计数器验证是否结束，加计数器
    public void duration_count_down()
    {
        if (counter >= duration)
        {
            girl_data_ref.fans_meeting_effect = null;           // 结束
        }
        counter++;
    }

    public string get_rest_time()
    {
        string time = string.Empty;
        // Remaining hours shown as days: duration 96 with counter 36 gives 60 / 24 = "2.5".
        time = ((duration - counter) / 24f).ToString("F1");
        return time;
    }
}
