using UnityEngine;
using UnityEngine.UI;

// one option (program, voice or clothes) in a choose list
public class GirlLiveOptionUI : MonoBehaviour {

    public GirlLiveOptionData data_ref;
    public Image icon;
    public Text name_label;
    public Image option_bg;
    public GameObject option_choosed_bg;
    public Text result_desc;
    public Image result_icon;
    public AlphaFadeUI alpha_fade_ui;
    public UIMover ui_mover;
}
