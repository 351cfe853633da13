/*
 * Chooses 1 to 7 rest days for a girl. init_UI resets the count to 1, pauses time, loads her Spine
 * portrait and shows her tiredness. The +/- buttons clamp the count. Confirmed grants boss EX for
 * each day, adds to the ending statistics, calls RestDays and closes; the close hook unpauses.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Spine.Unity;

public class RestDaysUI : CommonWindowUI
{
	public Girl girl_ref;
	public SmallCommonWnd small_common_wnd;
	public SkeletonGraphic portrait_skeleton_graphic;
	public MultiLanguageUIText days_number;
	public MultiLanguageUIText girl_tired_ratio;
	public int days;
	public Button confirm_btn;
	
	public override void init_UI()
	{
		days = 1;
		days_number.text = days.ToString();
		Globals.office_scene.PauseTime(true);
		
		portrait_skeleton_graphic.skeletonDataAsset = girl_ref.girl_data.portrait_skeleton;
		// Rebuilds the skeleton after its data asset is swapped.
		portrait_skeleton_graphic.Initialize(true);
		portrait_skeleton_graphic.gameObject.SetActive(true);
		
		Globals.languageTable.SetText(small_common_wnd.title, "holiday");
		Globals.languageTable.SetText(small_common_wnd.assist_words, "rest_girls");
		// Shows 1 minus tired as a whole percent, e.g. tired 0.35 gives "65%".
		Globals.languageTable.SetText(girl_tired_ratio, "tired_ratio", new string[] { ((1.0f - girl_ref.girl_data.tired) * 100.0f).ToString("0") + "%" });
		
		small_common_wnd.allow_esc_close = true;
		small_common_wnd.close_function = () =>
		{
			Globals.office_scene.PauseTime(false);
		};
	}
	
	private static UnityAction bcv;
	
	public void after_open()
	{
		Globals.office_scene.PauseTime(true);
	}
	
	public void IncreaseDays()
	{
		days++;
		if (days > 7) days = 7;
		days_number.text = days.ToString();
	}
	
	public void DecreaseDays()
	{
		days--;
		if (days < 1) days = 1;
		days_number.text = days.ToString();
	}
	
	public void Confirmed()
	{
		// EX scales with the chosen days, e.g. 3 days grants 3 * girl_rest.
		Globals.office_scene.ChangeEX(BossExIncreaseDatas.girl_rest * days, confirm_btn.transform.position);
		GameEndingData.girl_rest_days_count += days;
		girl_ref.RestDays(days);
		small_common_wnd.Close();
	}
}
