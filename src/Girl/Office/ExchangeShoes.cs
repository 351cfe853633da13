/*
 * Runs the window for changing a girl's shoes. Opening it pauses office time, hides the window
 * frame, sets the intro text and adds one ShoesOptionUI row per shoe option of the girl.
 * close_function, set as the window's close callback, resumes time.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ExchangeShoes : CommonWindowUI {

    public SmallCommonWnd small_common_wnd;

    public Girl girl_ref;

    public Button close_btn;

    public GameObject shoes_option_prefab;
    public LayoutGroup layout;

    List<GameObject> background_board_list = new List<GameObject>();

    public override void init_UI() {
        Globals.office_scene.PauseTime(true);

        small_common_wnd.allow_esc_close = true;
        small_common_wnd.panel_base.GetComponent<Image>().enabled = false;
        small_common_wnd.close_btn.gameObject.SetActive(false);
        small_common_wnd.title.gameObject.SetActive(false);

        // The template stays hidden; each clone is activated after it is parented.
        shoes_option_prefab.gameObject.SetActive(false);

        Globals.languageTable.SetText(small_common_wnd.assist_words, "exchange_shoes_intro", null);
        small_common_wnd.assist_words.alignment = TextAnchor.MiddleLeft;

        small_common_wnd.close_function = delegate () {
            close_function();
        };

        // close_btn stands in for the frame's own close button, which is hidden above.
        close_btn.onClick.AddListener(delegate() {
            small_common_wnd.Close();
        });

        update_UIs();
    }

    public void update_UIs() {
        
       
        // Each call adds one row per option and does not remove rows from earlier calls.
        foreach(var o in girl_ref.girl_data.shoes_datas.options) {
            var shoes_option_ui = GameObject.Instantiate(shoes_option_prefab);
            shoes_option_ui.transform.SetParent(layout.transform);
            shoes_option_ui.transform.localScale = Vector3.one;
            shoes_option_ui.transform.localRotation = Quaternion.identity;
            shoes_option_ui.transform.localPosition = Vector3.zero;
            shoes_option_ui.SetActive(true);

            shoes_option_ui.GetComponent<ShoesOptionUI>().UpdateUI(o , girl_ref.girl_data, this);
        }
       
    }

    public void close_function() {
        Globals.office_scene.PauseTime(false);
    }
}
