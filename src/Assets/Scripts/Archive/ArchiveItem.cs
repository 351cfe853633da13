/*
 * Holds the texts and buttons of one save-archive row; Awake takes its own Button and clears
 * delete listeners.
 */
using UnityEngine;
using UnityEngine.UI;

public class ArchiveItem : MonoBehaviour {
	public MultiLanguageUIText archive_item_idx, difficulty,company_name, cashAmount, game_time;
	
	public Button btn;
	public Button delete_button;

	// Use this for initialization
	public void Awake () 
	{
		btn = GetComponent<Button>();
		delete_button.onClick.RemoveAllListeners();
    }
}
