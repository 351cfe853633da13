using UnityEngine;

/// <summary>
/// Point values for boss experience, per action. Team-work gifts are the only entry scaled by
/// amount, not a fixed count.
/// </summary>
public static class BossExIncreaseDatas
{
    // For team work.
    public static int collect_gifts = 0;
    public static int get_collect_gifts_EX(float gifts_total_values)
    {
        // Gift cap is a tenth of last month's cash increase, clamped to 10000..100000. With
        // 500000, cap is 50000. The 10000 floor keeps the divisor from being zero.
        var max_gift = Mathf.Min(100000, (int)Mathf.Max((float)Globals.self.cash_increase_previous_month / 10.0f, 10000.0f));
        // Gifts as a percentage of the cap, rounded. 25000 against 50000 gives 50. It can exceed
        // 100.
        return (int)Mathf.Round(gifts_total_values * 100.0f / max_gift);
    }

    public static int refresh_girls = 2;// girl training
    public static int refresh_platforms = 2; // girl training

    public static int hire_girl = 10;// secretary training
    public static int sign_platform = 6;// secretary training

    public static int train = 3;// girl training

    public static int buy_facility = 3;// facility building
    public static int eat_snack = 1;// girl guarding
    public static int do_fitness = 2;// girl guarding
    public static int girl_report = 5;// girl training

    public static int girl_rest = 1;

    public static int make_entertainment_news = 3;
    public static int make_wealth_news = 2;
    public static int make_erotic_news = 4;

    public static int hire_room_mgr = 3;

    // Ceremony

    public static int ceremony_winner = 100;
    public static int ceremony_nomination = 30;
    public static int ceremony_loser = 10;

    // Office Building Level Up
    public static int office_level_up = 100;

    // Platform Level Up
    public static int platform_level_up = 50;
    // For team work.
    public static int gift_develop = 10;
}
