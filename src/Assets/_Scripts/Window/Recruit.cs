/*
 * Shows the resumes of girls who can be hired and lets the player hire one or pay to refresh them.
 * Open pauses time and calls updateUI. updateUI rebuilds each resume slot from girl data flagged
 * as a resume and creates voice skill labels, which the next rebuild destroys. HireHer reads the
 * girl's index back from the slot's GameObject name and checks for a free room. It leaves marking
 * her hired to HireCongrates, which the thank-boss window calls. Close lets time run again.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Spine.Unity;

public class Recruit : Window
{
    //================== Scene Object ========================
    public ResumeGirl[] resumes;
    public Button refresh_btn;
    public MultiLanguageUIText all_hired_tip;
    public MultiLanguageUIText refresh_cost;
    //================== Instance Method ========================
    private List<GameObject> skill_items = new List<GameObject>();

    public override void Open()
    {
        base.Open();
        gameObject.SetActive(true);
        Globals.office_scene.PauseTime(true);
        updateUI();
    }

    private int get_refresh_resume_cost()
    {
        int expend = 0;
        // platform_level counts from 1, so 1 is taken off to index the list.
        PlatformLevelData pd = Globals.self.platform_level_data_list[Globals.self.platform_level - 1];
        // The base cost times the boss's cooperation multiplier, cut down to a whole number: 1000
        // × 0.8 = 800.
        expend = (int)((int)pd.refresh_girl_cost * Globals.self.boss_data.cooperation.get_current_effect_by_type(BossAbilityData.EffectType.decrease_refresh_expend));
        return expend;
    }

    public void updateUI()
    {
        // Every slot starts hidden; only the slots filled below are shown again.
        resumes[0].gameObject.SetActive(false);
        resumes[1].gameObject.SetActive(false);
        resumes[2].gameObject.SetActive(false);
        Globals.languageTable.SetText(refresh_cost, "refresh_cost", new string[] { get_refresh_resume_cost().ToString("F0") });

        int resume_count = 0;
        int hired_count = 0;
        // Destroys the labels from the previous pass so they do not pile up across refreshes.
        foreach (GameObject skill_item in skill_items)
        {
            DestroyObject(skill_item);
        }
        skill_items.Clear();
 
        foreach(GirlData d in Globals.self.girl_datas)
        {
            // Counts hired girls so the all-hired case can be detected below.
            if(d.hired)  hired_count++;
            if(resume_count == resumes.Length)  break;  //currently no more than 3 girl's resume can be shown
            if(d.resume)
            {
                // The slot's name stores the girl's index_id; HireHer parses it back.
                resumes[resume_count].name = d.index_id.ToString();
                resumes[resume_count].gameObject.SetActive(true);

                //show girl portrait
                resumes[resume_count].portrait.skeletonDataAsset = d.portrait_skeleton;
                resumes[resume_count].portrait.Initialize(true);
                // The skin changes run after Initialize has built the skeleton they edit.
                refresh_skin( d.index_id, resume_count );

                //show girl name
                Globals.languageTable.SetText(resumes[resume_count].name_text, d.name, null);
                //show age
                Globals.languageTable.SetText(resumes[resume_count].age, "recruit_age", new string[] { ( d.age + ( Globals.self.date.Year - Globals.date_at_first.Year ) ).ToString() } );
                //show sex
                if( d.index_id == 12 && Globals.steam_launch )
                {
                    // index_id 12 shows the male label only on the Steam build; every other case
                    // shows female.
                    Globals.languageTable.SetText(resumes[resume_count].sex, "recruit_sex", new string[] { MultiLanguageTable.GetText("male") } );
                }
                else
                {
                    Globals.languageTable.SetText(resumes[resume_count].sex, "recruit_sex", new string[] { MultiLanguageTable.GetText("female") } );
                }
                
                //show cup
                resumes[resume_count].cup.gameObject.transform.parent.gameObject.SetActive(false);
                
                // The cup row is hidden by default and shown only on the Steam build.
                if(Globals.steam_launch)
                {
                    resumes[resume_count].cup.gameObject.transform.parent.gameObject.SetActive(true);
                    Globals.languageTable.SetText(resumes[resume_count].cup, "recruit_cup", new string[] { d.attractive_ability_data.look_data.cup.ToString() } );
                }
                
                //show wish_salary
                Globals.languageTable.SetText(resumes[resume_count].wish_salary, "hire_salary", new string[] { d.salary.ToString("F0") } );
                //show old_work
                Globals.languageTable.SetText(resumes[resume_count].old_work, d.name + "_old_work", null);

                // If no voice option qualifies, a single no-voice label is added instead.
                bool has_no_voice = true;
                foreach (VoiceData vd in d.voices.options)
                {
                    // Only voices with a level above 0 and a real style get a label.
                    if (vd.level > 0 && vd.style != VoiceData.VoiceStyle.none_voice && vd.style != VoiceData.VoiceStyle.wordless)
                    {
                        GameObject _prefabObj = Instantiate(resumes[resume_count].voice_skill_prefab.gameObject);
                        _prefabObj.transform.SetParent(resumes[resume_count].voice_skill_layout.transform);
                        // The local transform is reset after parenting so the label sits where the
                        // layout places it.
                        _prefabObj.transform.localScale = Vector3.one;
                        _prefabObj.transform.localRotation = Quaternion.identity;
                        _prefabObj.transform.localPosition = Vector3.zero;

                        MultiLanguageUIText _id_text = _prefabObj.GetComponent<MultiLanguageUIText>();
                        Globals.languageTable.SetText(_id_text, vd.style.ToString(), null);

                        has_no_voice = false;
                        skill_items.Add(_prefabObj);
                    }
                }

                if (has_no_voice)
                {
                    GameObject _prefabObj = Instantiate(resumes[resume_count].voice_skill_prefab.gameObject);
                    _prefabObj.transform.SetParent(resumes[resume_count].voice_skill_layout.transform);
                    _prefabObj.transform.localScale = Vector3.one;
                    _prefabObj.transform.localRotation = Quaternion.identity;
                    _prefabObj.transform.localPosition = Vector3.zero;

                    MultiLanguageUIText _id_text = _prefabObj.GetComponent<MultiLanguageUIText>();
                    Globals.languageTable.SetText(_id_text, "no_voice_skill", null);

                    skill_items.Add(_prefabObj);
                }

                // Moves to the next slot; the loop stops once every slot is filled.
                resume_count++;
            }
        }

        // When every girl is hired, no resume should remain, which the assert checks.
        if(hired_count == Globals.self.girl_datas.Count) //hired all girls
        {
            Globals.Assert(resume_count == 0, "");
            all_hired_tip.gameObject.SetActive(true);
            Globals.languageTable.SetText(all_hired_tip, "all_hired_tip", null);
            Globals.languageTable.SetText(assistant_text, "cheer_for_all_hired", null);
        }
        else if(resume_count == 0)  //not hired all girls, but no resume showing
        {
            // Girls are still left, but no resume is showing, so the player has to wait for a
            // refresh.
            all_hired_tip.gameObject.SetActive(true);
            Globals.languageTable.SetText(all_hired_tip, "all_hired_this_month", null);
            Globals.languageTable.SetText(assistant_text, "new_girl_wait_till_refresh", null);
        }
        else
        {
            Globals.languageTable.SetText(assistant_text, "recruit_intro", null);  
            all_hired_tip.gameObject.SetActive(false);
        }
    }

    public void HireHer(int idx)
    {
        // Finds the girl by parsing the slot name that updateUI set.
        GirlData d =  Globals.self.GetGirlData(Int32.Parse(resumes[idx].name));

        // GetUnusedRoom returns -1 when no room is free; hiring is then refused with a tip.
        if (Globals.office_scene.GetUnusedRoom() != -1)
        {
            // The EX popup appears 60 units above the hire button.
            Globals.office_scene.ChangeEX(BossExIncreaseDatas.hire_girl, resumes[idx].hire_btn.transform.position + new Vector3(0,60,0), true);

            resumes[idx].gameObject.SetActive(false); 
            
            Globals.office_scene.PlayGirlVoice( d.girl_ref, d.girl_ref.hired_voices );

            // The save is made before the thank-boss window opens.
            Globals.self.save_to_file();
            string name = d.name;
            string save_mo_title = "thank-for-hiring";
            string save_mo_content = "HiredCongrates";

            string new_area_text = "new_girl_hired";

            Sprite icon = Resources.Load<Sprite>("UI/icon_NewGirl");
            Sprite girl_portrait = d.portrait_static;

            // Both buttons of the thank-boss window finish the hire the same way.
            UnityEngine.Events.UnityAction A = new UnityEngine.Events.UnityAction(delegate() { HireCongrates(d); });
            UnityEngine.Events.UnityAction B = new UnityEngine.Events.UnityAction(delegate() { HireCongrates(d); });

            BigCommonWnd.open_thank_boss_UI(name, save_mo_title, save_mo_content, new_area_text, icon, girl_portrait, A, B);
        }
        else
        {
            Globals.tipDisplay.Msg("not_enough_room", 0.25f);
        }
    }

    public void HireCongrates(GirlData d)
    {
        // The girl is marked hired only once the thank-boss window is dismissed.
        d.girl_ref.Hired();

        Close();

        // During the recruit tutorial step, moves the tutorial on and shows the next hint after 2
        // seconds.
        if(Globals.self.assist_idx == PlayerInfo.AssistTutorial.recruit_player_move)
        {
            Globals.self.assist_idx++;
            Globals.office_scene.SleepThenCallFunction(2f, delegate() { Globals.office_scene.NextAssist(); }, false);
        }
    }

    public override void Close()
    {
        // Time resumes before the base close runs.
        Globals.office_scene.PauseTime(false);
        base.Close();
    }

    public void refresh_resumes()
    {
        
        // The refresh cost is charged first; if the charge fails, nothing else happens.
        if (Globals.office_scene.ChangeCash(-get_refresh_resume_cost(), refresh_btn, true))
        {
            Globals.office_scene.ChangeEX(BossExIncreaseDatas.refresh_girls, refresh_btn.transform.position + new Vector3(0,60,0), true);
            // The resumes are not redrawn here.
            BigCommonWnd.open_wait_refresh_resumes_UI();
        }
    }
    public void refresh_skin(int girl_id, int _resume_count)
    {
        // The edits go to the setup slot data, so the SetSlotsToSetupPose call at the end is what
        // makes them show.
        var skeletonData = resumes[_resume_count].portrait.Skeleton.data;
        
        if(!Globals.steam_launch)
        {
            // Girls 5 and 8 get "_hx" attachment variants outside the Steam build and plain names
            // on it; girl 1 is the same in both.
            if(girl_id == 1)  //jinyu
            {
                var slot = skeletonData.FindSlot("11");
                slot.AttachmentName = "11";
            }

            //heiyu 
            else if(girl_id == 5)
            {
                var slot = skeletonData.FindSlot("7");
                slot.AttachmentName = "7_hx";
            }

            //YongYou
            else if(girl_id == 8)
            {
                Spine.SlotData slot = skeletonData.FindSlot("8");
                slot.AttachmentName = "8_hx";
                slot = skeletonData.FindSlot("2");
                slot.attachmentName = "2_hx";
            }
        }    
        else
        {
            if(girl_id == 1)  //jinyu
            {
                var slot = skeletonData.FindSlot("11");
                slot.AttachmentName = "11";
            }

            //heiyu 
            else if(girl_id == 5)
            {
                var slot = skeletonData.FindSlot("7");
                slot.AttachmentName = "7";
            }

            //YongYou
            else if(girl_id == 8)
            {
                Spine.SlotData slot = skeletonData.FindSlot("8");
                slot.AttachmentName = "8";
                slot = skeletonData.FindSlot("2");
                slot.attachmentName = "2";
            }
        }
        resumes[_resume_count].portrait.Skeleton.SetSlotsToSetupPose();
    }
}
