/*
 * Holds references to one ranking row's name text, data text and background.
 */
using UnityEngine;
using UnityEngine.UI;


public class RankItem : MonoBehaviour
{
	public MultiLanguageUIText item_name;
	public MultiLanguageUIText item_data;
    public Image item_bg;

}
