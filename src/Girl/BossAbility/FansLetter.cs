/*
 * Holds one fan letter: the fan's type, name, amount spent and the lines of the letter. The type
 * constructor fills in the name, the money and five randomly chosen localized lines for the normal
 * and rich types only; any other type leaves them unset. The copy constructor clones a prepared
 * letter.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

public class FansLetter {

    public FansType fans_type;

    public enum FansType {
        用父母钱刷礼物的少年 = 0,
        卖女父亲 = 1,
        挪用公款 = 2,
        偷盗打赏 = 3,
        后悔打赏 = 4,
        偷朋友钱为听主播谢谢 = 5, 
        小学生装土豪 = 6, 
        暴躁欲望男 = 7,
        老人打赏 = 8,
        IT备胎男 = 9,
        normal = -2,//普通
        rich = -1,//高富帅
    }

    public string fans_name;

    public int fans_money_used;

    public List<string> letter_words = new List<string>();

    public FansLetter() { }

    public FansLetter(FansType type) {
        fans_type = type;
        init_fans_letter();
    }

    public FansLetter(FansLetter special_fans_letter) {
        fans_type = special_fans_letter.fans_type;
        fans_name = special_fans_letter.fans_name;
        fans_money_used = special_fans_letter.fans_money_used;
        // A new list is made so that editing the copy's lines leaves the source letter's list
        // untouched.
        letter_words = new List<string>(special_fans_letter.letter_words);
    }

    public void init_fans_letter() {
        if (fans_type == FansType.normal) {
            fans_name = Globals.random_fans_name();
            // Random.Range with ints excludes the upper bound, so this gives 3000 to 15000 in
            // steps of 1000.
            fans_money_used = Random.Range(3,16) * 1000;

            // Clearing first makes a repeated call replace the five lines instead of appending
            // more.
            letter_words.Clear();
            letter_words.Add(MultiLanguageTable.GetText("fans_letter_normal_hi_" + Random.Range(0,8)));
            letter_words.Add(MultiLanguageTable.GetText("fans_letter_normal_try_talk_" + Random.Range(0, 14)));
            letter_words.Add(MultiLanguageTable.GetText("fans_letter_normal_show_love_" + Random.Range(0, 16)));
            letter_words.Add(MultiLanguageTable.GetText("fans_letter_normal_top_" + Random.Range(0, 11)));
            letter_words.Add(MultiLanguageTable.GetText("fans_letter_normal_end_" + Random.Range(0, 17)));

        }
        else if (fans_type == FansType.rich) {
            fans_name = Globals.random_fans_name();
            // This gives 30000 to 200000, again with 201 itself excluded.
            fans_money_used = Random.Range(30,201) * 1000;

            letter_words.Clear();
            letter_words.Add(MultiLanguageTable.GetText("fans_letter_rich_hi_" + Random.Range(0, 9)));
            letter_words.Add(MultiLanguageTable.GetText("fans_letter_rich_try_talk_" + Random.Range(0, 10)));
            letter_words.Add(MultiLanguageTable.GetText("fans_letter_rich_ask_" + Random.Range(0, 13)));
            letter_words.Add(MultiLanguageTable.GetText("fans_letter_rich_show_money_" + Random.Range(0, 11)));
            letter_words.Add(MultiLanguageTable.GetText("fans_letter_rich_end_" + Random.Range(0, 10)));

        }
    }
}
