/*
 * Gives each meeting session type a fixed set of effects. The constructor picks the opinion index
 * drop, opinion ratio change, event counter increase and price from a switch on the type, and
 * FansMeetingData sums these fields across the chosen sessions. get_type exposes the stored type,
 * which FansMeetingUI uses to pick description texts.
 */
using UnityEngine;

public class MeetingSessionData
{
    /// <summary>
    /// Set only by the constructor and read through get_type.
    /// </summary>
    private MeetingSessions session;    //  会话主题
    /// <summary>
    /// Summed by calculate_bad_public_index_dec with no cap.
    /// </summary>
    public float bad_public_opinion_index_dec;      // 舆论指数变化量
    /// <summary>
    /// Summed and clamped to 0..1000 by calculate_bad_public_opinion_dec_ratio.
    /// </summary>
    public float bad_public_opinion_dec_ratio;      // 舆论恶化率的 Buff 改变量
    public int counter_inc;                         // 随机时间计数器进度变化量
    /// <summary>
    /// Summed by calculate_price_index.
    /// </summary>
    public float price;                             // 会话价格

    // 会话数据初始化
    public MeetingSessionData(MeetingSessions _session)
    {
        session = _session;
        // Fields a case does not set stay at 0, and a type with no case leaves all four at 0:
        // hard_childhood adds nothing to the counter, and prove_no_kids leaves the ratio
        // unchanged. Example: hard_childhood with dream gives an index drop of 1.3, ratio 0.30,
        // counter 0 and price 0.5.
        switch(_session)
        {
            case MeetingSessions.hard_childhood:
                bad_public_opinion_index_dec = 1;
                bad_public_opinion_dec_ratio = 0.15f;
                price = 0.3f;
                break;
            case MeetingSessions.hard_working:
                bad_public_opinion_index_dec = 0.4f;
                bad_public_opinion_dec_ratio = 0.12f;
                counter_inc = 3;
                price = 0.2f;
                break;
            case MeetingSessions.dream:
                bad_public_opinion_index_dec = 0.3f;
                bad_public_opinion_dec_ratio = 0.15f;
                price = 0.2f;
                break;
            case MeetingSessions.against_bad_rumors:
                bad_public_opinion_index_dec = 2;
                bad_public_opinion_dec_ratio = 0.1f;
                counter_inc = 15;
                price = 2f;
                break;
            case MeetingSessions.chatting_record:
                bad_public_opinion_index_dec = 1;
                bad_public_opinion_dec_ratio = 0.25f;
                counter_inc = 9;
                price = 0.8f;
                break;
            case MeetingSessions.prove_single:
                // The largest opinion index drop of all cases.
                bad_public_opinion_index_dec = 4;
                bad_public_opinion_dec_ratio = 0.13f;
                counter_inc = 12;
                price = 1.5f;
                break;
            case MeetingSessions.prove_no_kids:
                bad_public_opinion_index_dec = 1;
                counter_inc = 9;
                price = 1f;
                break;
            case MeetingSessions.prove_real_woman:
                bad_public_opinion_index_dec = 3;
                bad_public_opinion_dec_ratio = 0.05f;
                price = 2f;
                break;
            case MeetingSessions.prove_real_tits:
                bad_public_opinion_index_dec = 3;
                bad_public_opinion_dec_ratio = 0.08f;
                counter_inc = 9;
                price = 1f;
                break;
            case MeetingSessions.prove_natural_face:
                bad_public_opinion_index_dec = 2;
                bad_public_opinion_dec_ratio = 0.1f;
                counter_inc = 9;
                price = 1f;
                break;
            case MeetingSessions.invite_besties:
                bad_public_opinion_index_dec = 2.5f;
                bad_public_opinion_dec_ratio = 0.12f;
                price = 1f;
                break;
            case MeetingSessions.show_as_a_good_daughter:
                // 展示身为好女儿的一面
                bad_public_opinion_index_dec = 3;
                bad_public_opinion_dec_ratio = 0.22f;
                // The largest counter increase and price of all cases.
                counter_inc = 21;
                price = 3f;
                break;
            case MeetingSessions.pair_photo_with_fans:
                bad_public_opinion_index_dec = 3;
                bad_public_opinion_dec_ratio = 0.1f;
                price = 0.5f;
                break;
            // FansMeetingUI also passes the company name to this type's description.
            case MeetingSessions.improvise:
                bad_public_opinion_index_dec = 1.5f;
                bad_public_opinion_dec_ratio = 0.18f;
                price = 1f;
                break;
            case MeetingSessions.tear_of_joy:
                bad_public_opinion_index_dec = 1.5f;
                bad_public_opinion_dec_ratio = 0.1f;
                counter_inc = 9;
                price = 0.5f;
                break;
        }
    }

    public MeetingSessions get_type()
    {
        return session;
    }
}
