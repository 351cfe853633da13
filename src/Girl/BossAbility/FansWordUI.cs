/*
 * Holds the name and words text fields of one letter line.
 */
using UnityEngine;
using UnityEngine.UI;

public class FansWordUI : MonoBehaviour {

    public MultiLanguageUIText fans_name;
    public MultiLanguageUIText fans_words;

    
}
