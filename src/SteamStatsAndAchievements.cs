/*
 * Wraps Steam achievements for the game. An enum names each achievement, and its name string is
 * the API name passed to Steam. m_Achievements holds one entry per enum value in the same order,
 * and UnlockAchievement indexes it by the enum's integer value, so the two must stay aligned. The
 * constructor registers Steam callbacks, and when user stats arrive each entry's unlocked flag,
 * display name and description are filled from Steam. UnlockAchievement sets the local flag, then
 * sets and stores the achievement on Steam, skipping entries already marked.
 */
using System;
using System.Linq;
using UnityEngine;
using Steamworks;

public class SteamStatsAndAchievements{
	/// <summary>
	/// Built from the running app's ID and compared against each callback's game ID, so callbacks
	/// for other games are ignored.
	/// </summary>
	private CGameID m_GameID;
	/// <summary>
	/// Each member name, through ToString, must match an achievement API name registered for the
	/// app. Renaming a member changes the ID sent to Steam.
	/// </summary>
	public enum Achievement : int{
		girl_fat_limit,
		all_mighty_girl,
		income_awards_shortlized,
		income_awards_1st,
		attractive_awards_shortlized,
		attractive_awards_1st,
		popularity_awards_shortlized,
		popularity_awards_1st,
		first_debt,
		first_broke,
		first_fans_meeting,
		cash_100K,
		cash_1M,
		cash_10M,
		cash_8848W,
		cash_100M,
		first_place_furniture,
		first_suit_found,
		all_suit_found,
		office_lv2,
		office_lv3,
		office_lv4,
		platform_lv5,
		boss_coop_ability_max,
		boss_public_relation_ability_max,
		boss_finance_ability_max,
		boss_manage_ability_max,
		boss_business_talk_ability_max,
		boss_pua_ability_max,
		easy_mode_clear,
		normal_mode_clear,
		hard_mode_clear,
		bad_public_shooter_hit_1000,
		sympathy,
		harmony_random_event_10,
		no_vaccations,
		honest_business,
		no_special_fans_letter,
		easy_mode_broke,
		attractive_awards_1st_without_bribe,
		popularity_awards_1st_without_bribe,
		income_awards_1st_without_bribe,
		/// <summary>
		/// Max marks the count of real achievements and has no entry in m_Achievements. Passing it
		/// to UnlockAchievement indexes past the end and throws IndexOutOfRangeException.
		/// </summary>
		Max,
	};

	/// <summary>
	/// Each entry's position must equal its enum's integer value: cash_1M is value 12 and must sit
	/// at index 12. A new enum member needs a new entry at the same position.
	/// </summary>
	public Achievement_t[] m_Achievements = new Achievement_t[] {
		new Achievement_t(Achievement.girl_fat_limit, string.Empty),
		new Achievement_t(Achievement.all_mighty_girl, string.Empty),
		new Achievement_t(Achievement.income_awards_shortlized, string.Empty),
		new Achievement_t(Achievement.income_awards_1st, string.Empty),
		new Achievement_t(Achievement.attractive_awards_shortlized, string.Empty),
		new Achievement_t(Achievement.attractive_awards_1st, string.Empty),
		new Achievement_t(Achievement.popularity_awards_shortlized, string.Empty),
		new Achievement_t(Achievement.popularity_awards_1st, string.Empty),
		new Achievement_t(Achievement.first_debt, string.Empty),
		new Achievement_t(Achievement.first_broke, string.Empty),
		new Achievement_t(Achievement.first_fans_meeting, string.Empty),
		new Achievement_t(Achievement.cash_100K, string.Empty),
		new Achievement_t(Achievement.cash_1M, string.Empty),
		new Achievement_t(Achievement.cash_10M, string.Empty),
		new Achievement_t(Achievement.cash_8848W, string.Empty),
		new Achievement_t(Achievement.cash_100M, string.Empty),
		new Achievement_t(Achievement.first_place_furniture, string.Empty),
		new Achievement_t(Achievement.first_suit_found, string.Empty),
		new Achievement_t(Achievement.all_suit_found, string.Empty),		
		new Achievement_t(Achievement.office_lv2, string.Empty),
		new Achievement_t(Achievement.office_lv3, string.Empty),		
		new Achievement_t(Achievement.office_lv4, string.Empty),
		new Achievement_t(Achievement.platform_lv5, string.Empty),
		new Achievement_t(Achievement.boss_coop_ability_max, string.Empty),
		new Achievement_t(Achievement.boss_public_relation_ability_max, string.Empty),
		new Achievement_t(Achievement.boss_finance_ability_max, string.Empty),
		new Achievement_t(Achievement.boss_manage_ability_max, string.Empty),
		new Achievement_t(Achievement.boss_business_talk_ability_max, string.Empty),
		new Achievement_t(Achievement.boss_pua_ability_max, string.Empty),
		new Achievement_t(Achievement.easy_mode_clear, string.Empty),
		new Achievement_t(Achievement.normal_mode_clear, string.Empty),
		new Achievement_t(Achievement.hard_mode_clear, string.Empty),
		new Achievement_t(Achievement.bad_public_shooter_hit_1000, string.Empty),
		new Achievement_t(Achievement.sympathy, string.Empty),
		new Achievement_t(Achievement.harmony_random_event_10, string.Empty),
		new Achievement_t(Achievement.no_vaccations, string.Empty),
		new Achievement_t(Achievement.honest_business, string.Empty),
		new Achievement_t(Achievement.no_special_fans_letter, string.Empty),
		new Achievement_t(Achievement.easy_mode_broke, string.Empty),
		new Achievement_t(Achievement.attractive_awards_1st_without_bribe, string.Empty),
		new Achievement_t(Achievement.popularity_awards_1st_without_bribe, string.Empty),
		new Achievement_t(Achievement.income_awards_1st_without_bribe, string.Empty),
	};

	/// <summary>
	/// Holding these as fields keeps the callback registrations referenced for the lifetime of this
	/// object.
	/// </summary>
	protected Callback<UserStatsReceived_t> m_UserStatsReceived;
	protected Callback<UserStatsStored_t> m_UserStatsStored;
	protected Callback<UserAchievementStored_t> m_UserAchievementStored;

	public SteamStatsAndAchievements () {
        // SteamUtils and Callback.Create call into the Steam API, so the API must already be
        // initialized when this object is built.
        m_GameID = new CGameID(SteamUtils.GetAppID());
        m_UserStatsReceived = Callback<UserStatsReceived_t>.Create(OnUserStatsReceived);
        m_UserAchievementStored = Callback<UserAchievementStored_t>.Create(OnAchievementStored);
	}

    private void OnUserStatsReceived(UserStatsReceived_t pCallback)
	{
        // Compares the 64-bit game ID; results for other games fall through without logging.
        if ((ulong)m_GameID == pCallback.m_nGameID)
		{
            if (pCallback.m_eResult == EResult.k_EResultOK)	{
				Debug.Log("Received stats and achievements from Steam\n");
                foreach (Achievement_t ach in m_Achievements)
                {
                    // Writes Steam's unlocked state straight into the entry's field through out.
                    // Achievement_t is a class, so the array element itself is updated.
                    bool ret = SteamUserStats.GetAchievement(ach.m_eAchievementID.ToString(), out ach.m_bAchieved);
                    if (ret)
                    {
                        // The display name and description replace the enum name and empty
                        // description set by the constructor.
                        ach.m_strName = SteamUserStats.GetAchievementDisplayAttribute(ach.m_eAchievementID.ToString(), "name");
                        ach.m_strDescription = SteamUserStats.GetAchievementDisplayAttribute(ach.m_eAchievementID.ToString(), "desc");
                    }
                    else
                    {
                        // When the lookup fails, the entry's name and description stay at their
                        // constructor values.
                        Debug.LogWarning("SteamUserStats.GetAchievement failed for Achievement " + ach.m_eAchievementID + "\nIs it registered in the Steam Partner site?");
                    }
                }
			}
			else{
				Debug.Log("RequestStats - failed, " + pCallback.m_eResult);
			}
		}
    }
	private void OnAchievementStored(UserAchievementStored_t pCallback)
	{
        if ((ulong)m_GameID == pCallback.m_nGameID) {
            // A zero maximum progress is treated as a full unlock; otherwise the current and
            // maximum progress are logged.
            if (pCallback.m_nMaxProgress == 0) {
                Debug.Log("Achievement '" + pCallback.m_rgchAchievementName + "' unlocked!");
            } else {
                Debug.Log("Achievement '" + pCallback.m_rgchAchievementName +
                                "' progress callback, (" + pCallback.m_nCurProgress + "," + pCallback.m_nMaxProgress + ")");
            }
        }
	}

	public void UnlockAchievement(SteamStatsAndAchievements.Achievement achievement){
		// The local flag stops repeated calls to Steam. It is set before the Steam calls and their
		// results are not checked, so this method does not retry a failed call.
		if(!m_Achievements[(int)achievement].m_bAchieved){
			m_Achievements[(int)achievement].m_bAchieved = true;
			Debug.Log("" + achievement + " unlocked");
			Steamworks.SteamUserStats.SetAchievement(m_Achievements[(int)achievement].m_eAchievementID.ToString());
			// StoreStats sends the change to Steam; SetAchievement alone only changes the local
			// client state.
			Steamworks.SteamUserStats.StoreStats();
		}
	}


	/// <summary>
	/// One achievement's local record: the enum ID, its display text and whether it is unlocked.
	/// </summary>
	public class Achievement_t{
		public SteamStatsAndAchievements.Achievement m_eAchievementID;
		public string m_strName;
		public string m_strDescription;
		public bool m_bAchieved;

		/// <summary>
		/// Creates an Achievement. You must also mirror the data provided here in https://partner.steamgames.com/apps/achievements/yourappid
		/// </summary>
		/// <param name="achievementID">The "API Name Progress Stat" used to uniquely identify the achievement.</param>
		public Achievement_t(SteamStatsAndAchievements.Achievement achievementID, string desc)
		{
			m_eAchievementID = achievementID;
			// The enum name stands as the display name until stats from Steam replace it.
			m_strName = achievementID.ToString();
			m_strDescription = desc;
			// Starts locked until OnUserStatsReceived or UnlockAchievement sets the real state.
			m_bAchieved = false;
		}
	};
}
