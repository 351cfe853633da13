/*
 * Shows a girl's thank-you window with the office clock paused, and resumes the clock whether the
 * player closes or confirms it. The wrappers installed in init_UI read confirm_function and
 * close_function only when invoked, so callers may assign them before or after init_UI.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class ThankBossUI : CommonWindowUI
{
    public Girl girl_ref;

    public BigCommonWnd big_common_wnd;
    public MultiLanguageUIText title;
    public MultiLanguageUIText thank_words;
    public MultiLanguageUIText boss_respond;
    public MultiLanguageUIText data_text;
    public Button close_btn;
    public Image icon;
    public UnityAction confirm_function;
    public UnityAction close_function;

    public override void init_UI()
    {
        // The icon's parent frame is hidden when no sprite is assigned, so no empty frame shows.
        if (icon.sprite == null)
            icon.transform.parent.gameObject.SetActive(false);
        else
            icon.transform.parent.gameObject.SetActive(true);
        big_common_wnd.allow_esc_close = true;
        big_common_wnd.close_btn.gameObject.SetActive(true);

        Globals.office_scene.PauseTime(true);
        big_common_wnd.close_function = () =>
        {
            if (close_function != null)
                close_function();
            Globals.office_scene.PauseTime(false);
        };
        big_common_wnd.confirm_function = () =>
        {
            if (confirm_function != null)
                confirm_function();
            Globals.office_scene.PauseTime(false);
        };
    }
}
