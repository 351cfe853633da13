/*
 * Holds UI references for one GirlLiveOptionData entry: name, icon, description, level and a
 * labelled button.
 */
using UnityEngine;
using UnityEngine.UI;

public class GirlLiveOptionDataTrain : MonoBehaviour
{
    public MultiLanguageUIText name_text;
    
    public GirlLiveOptionData data_ref;
    public Image icon;
    public MultiLanguageUIText desc;
    public MultiLanguageUIText level;
    public Button btn_dev;
    public MultiLanguageUIText btn_text;
}
