/*
 * Fills the arranged-program confirmation window with the chosen girl's portrait, her predicted
 * result line, and the program, voice and clothes currently picked in the arrange window. The
 * window is set to ignore Escape and to hide its close button, so the player leaves through the
 * confirm button.
 */
using UnityEngine;
using UnityEngine.UI;

public class GirlPredictArrangeResultUI : CommonWindowUI {
    public Girl girl_ref;
    public BigCommonWnd big_common_wnd;
    public ArrangeLiveProgram arrange_live_program_wnd;
    public MultiLanguageUIText girl_words;
    public MultiLanguageUIText title;
    public Image program_icon;
    public Image voice_icon;
    public Image clothes_icon;
    public MultiLanguageUIText program_name;
    public MultiLanguageUIText voice_name;
    public MultiLanguageUIText clothes_name;

    public override void init_UI()
    {
        girl_ref = Globals.office_scene.choosen_girl;
        Globals.languageTable.SetText(this.title, "program_arranged");
        Globals.languageTable.SetText(this.big_common_wnd.confirm_text, "please_try");
        // The prediction comes from the girl's arrange result and is used as a language key.
        Globals.languageTable.SetText(this.girl_words, girl_ref.girl_data.arrange_result.get_result_predict());
        program_icon.sprite = arrange_live_program_wnd.live_programs_list.current_choose_option_data.icon;

        voice_icon.sprite = arrange_live_program_wnd.voice_list.current_choose_option_data.icon;

        clothes_icon.sprite = arrange_live_program_wnd.clothes_list.current_choose_option_data.icon;
        big_common_wnd.portrait_static.sprite = girl_ref.girl_data.portrait_static;
        // Each option is cast with as, so a wrong option type yields null and the member access
        // then throws NullReferenceException. The enum value's name is used as the text key.
        Globals.languageTable.SetText(program_name, (arrange_live_program_wnd.live_programs_list.current_choose_option_data as LiveProgramData).program.ToString());
        Globals.languageTable.SetText(voice_name, (arrange_live_program_wnd.voice_list.current_choose_option_data as VoiceData).style.ToString());
        Globals.languageTable.SetText(clothes_name, (arrange_live_program_wnd.clothes_list.current_choose_option_data as ClothStyleData).style.ToString());

        big_common_wnd.allow_esc_close = false;
        big_common_wnd.close_btn.gameObject.SetActive(false);
    }
}
