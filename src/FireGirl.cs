/*
 * Shows the chosen girl's portrait and salary before she is fired. Open pauses time and loads her
 * portrait skeleton, and for girls whose GameObject is named 1, 5 or 8 it swaps certain slot
 * attachments by launch mode. fire_girl closes this window and hands the girl to the confirmation
 * window.
 */
using UnityEngine;
using UnityEngine.UI;

public class FireGirl:Window
{
    public MultiLanguageUIText girl_salary;
    public Button fire_girl_btn;

    public override void Open()
    {
        base.Open();
        Globals.office_scene.PauseTime(true);

        portrait_skeleton_graphic.skeletonDataAsset = Globals.office_scene.choosen_girl.girl_data.portrait_skeleton;
        // Initialize(true) rebuilds the graphic from the new data asset before any slot swap.
        portrait_skeleton_graphic.Initialize(true);

        if (Globals.office_scene.choosen_girl.gameObject.name == "1" || Globals.office_scene.choosen_girl.gameObject.name == "5" || Globals.office_scene.choosen_girl.gameObject.name == "8")
        {
            // The name is parsed as the id that refresh_skin switches on; other names skip the
            // swap.
            refresh_skin(int.Parse(Globals.office_scene.choosen_girl.gameObject.name));
        }

        Globals.languageTable.SetText(girl_salary, "girl_salary_in_fire_gire", Globals.office_scene.choosen_girl.girl_data.salary.ToString());

    }

    public override void Close()
    {
        base.Close();
        Globals.office_scene.PauseTime(false);
    }

    public void fire_girl()
    {
        Close();
        // Close runs first, so time resumes before the confirmation window opens.
        SmallCommonWnd.open_sure_to_fire_girl_UI(Globals.office_scene.choosen_girl);
    }

    public void refresh_skin(int girl_id)
    {
        // Changes go to the skeleton data's default slot attachments and show only after
        // SetSlotsToSetupPose at the end. The attachment chosen depends on steam_launch.
        var skeleton = portrait_skeleton_graphic.Skeleton.data;
        if(!Globals.steam_launch)
        {
            if (girl_id == 1)
            {
                var slot = skeleton.FindSlot("11");
                slot.AttachmentName = "11";
            }
            else if (girl_id == 5)
            {
                var slot = skeleton.FindSlot("7");
                slot.AttachmentName = "7_hx";
            }
            else if (girl_id == 8)
            {
                var slot = skeleton.FindSlot("8");
                slot.AttachmentName = "8_hx";
                slot = skeleton.FindSlot("2");
                slot.attachmentName = "2_hx";
            }
        }
        else
        {
            if (girl_id == 1)
            {
                var slot = skeleton.FindSlot("11");
                slot.AttachmentName = "11 - 副本";
            }
            else if (girl_id == 5)
            {
                var slot = skeleton.FindSlot("7");
                slot.AttachmentName = "7";
            }
            else if (girl_id == 8)
            {
                var slot = skeleton.FindSlot("8");
                slot.AttachmentName = "8";
                slot = skeleton.FindSlot("2");
                slot.attachmentName = "2";
            }
        }
        
        portrait_skeleton_graphic.Skeleton.SetSlotsToSetupPose();
    }
}
