/*
 * Resolves localized text from the static table, where each key maps to an array indexed by the
 * current language, and writes it into UI Text components. SetText records the key on
 * MultiLanguageUIText instances and delegates to GetText, which formats placeholders and, when
 * Globals.steam_launch is false or the test flag is set, passes the result through
 * get_harmonized_text. GetKey does the reverse lookup. An unknown key falls back to the key itself
 * as display text.
 */
using System.Collections.Generic;
using UnityEngine;

using UnityEngine.UI;

public partial class MultiLanguageTable
{



    public void SetText(Text uiText, string key, params string[] strings)
    {
        if (uiText == null)
        {
            Globals.Assert(false, "");
            return;
        }
        // Only an empty key_cache is filled, so the first key set on a MultiLanguageUIText is kept
        // and later calls with other keys leave it unchanged.
        MultiLanguageUIText mult_ui = uiText as MultiLanguageUIText;
        if (mult_ui != null)
        {
            if (mult_ui.key_cache == string.Empty)
            {
                mult_ui.key_cache = key;
            }
        }

        if (table.ContainsKey(key))
        {
            uiText.text = GetText(key, strings);
            return;
        }
        else
        {
            //key not in table!
            uiText.text = key;
        }
    }

    public static string GetText(string key, params string[] strings)
    {
        // In the editor while not playing, the scene named "Title" shows raw keys without touching
        // the table.
        if (Application.isPlaying == false)
        {
            if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "Title")
            {
                return key;
            }
        }

        string return_text = string.Empty;
        if (table.ContainsKey(key))
        {
            if (strings == null || strings.Length == 0)
            {
                // The row is indexed by (int)Globals.current_language, so every row needs an entry
                // for each language value or this throws.
                return_text = table[key][(int)Globals.current_language];
            }
            else
            {
                return_text = table[key][(int)Globals.current_language];
                // For example, an entry "{0} fans" with strings {"12"} gives "12 fans"; a
                // placeholder index at or past strings.Length throws FormatException.
                return_text = string.Format(return_text, strings);
            }
        }
        else
        {
            //key not in table!
            return key;
        }
        // The missing-key path has already returned, so only found text is harmonized.
        if (!Globals.steam_launch || Globals.test_harmonized_erotic_news)
            return get_harmonized_text(return_text);
        return return_text;
    }

    /// <summary>
    /// The scan is linear over the whole table and returns the first entry whose column matches; if
    /// none match, the text comes back unchanged.
    /// </summary>
    public static string GetKey(string text, int language)
    {
        foreach (KeyValuePair<string, string[]> item in table)
        {
            if (item.Value[language] == text)
            {
                return item.Key;
            }
        }
        return text;
    }


    static string get_harmonized_text(string original)
    {
        // Every language other than Chinese is returned untouched.
        if (Globals.current_language != Globals.Languages.chinese)
            return original;
        if (original.Contains("中小学生"))
        {
            original = original.Replace("中小学生", "益智健身");
        }
        // Equality checks replace only when the whole entry is that word; Contains checks replace
        // substrings anywhere.
        if (original == "小学生")
        {
            original = original.Replace("小学生", "大一学生");
        }
        if (original == "初中生")
        {
            original = original.Replace("初中生", "大二学生");
        }
        if (original == "高中生")
        {
            original = original.Replace("高中生", "大三学生");
        }
        if (original == "大学生")
        {
            original = original.Replace("大学生", "大四学生");
        }
        if (original.Contains("前职业：\n高中生"))
        {
            original = original.Replace("前职业：\n高中生", "前职业：\n无");
        }
        if (original.Contains("她们中间有没有你想签约的姑娘呢"))
        {
            original = original.Replace("她们中间有没有你想签约的姑娘呢", "她们中间有没有你想签约的主播呢");
        }
        if (original.Contains("许多男性粉丝最喜欢的活动就是撸啊撸啊撸啊撸..."))
        {
            original = original.Replace("许多男性粉丝最喜欢的活动就是撸啊撸啊撸啊撸...", "野生的提莫从草丛里跳出来了！");
        }
        if (original.Contains("主播柔软的身体吸引着不少车"))
        {
            original = original.Replace("主播柔软的身体吸引着不少车友。", "加速新陈代谢，去除体内废物，形体修复、调理养颜从内及外。");
        }
        if (original == "撸啊撸")
        {
            original = original.Replace("撸啊撸", "德玛联萌");
        }
        if (original.Contains("风情性感"))
        {
            original = original.Replace("风情性感", "风情万种");
        }
        if (original.Contains("大尺度"))
        {
            original = original.Replace("大尺度", "风情万种");
        }
        if (original.Contains("义乳"))
        {
            original = original.Replace("义乳", "填充物");
        }
        // This longer phrase must be handled before the general rule below, otherwise that rule
        // would rewrite part of it and this match would never fire.
        if (original.Contains("提升2个罩杯"))
        {
            original = original.Replace("提升2个罩杯", "大幅提升胸围");
        }
        if (original.Contains("罩杯"))
        {
            original = original.Replace("罩杯", "胸围");
        }
        if (original.Contains("瘦狐"))
        {
            original = original.Replace("瘦狐", "胡搜");
        }
        if (original.Contains("摆渡"))
        {
            original = original.Replace("摆渡", "度娘");
        }
        // Any text containing this term returns here, skipping all later replacements and the
        // masking loop.
        if (original.Contains("拘留"))
        {
            return original;
        }
        // The longer term is checked first so it is replaced whole instead of leaving its first
        // character behind.
        if (original.Contains("软色情"))
        {
            original = original.Replace("软色情", "“不雅”");
        }
        else if (original.Contains("色情"))
        {
            original = original.Replace("色情", "“不雅”");
        }
        if (original.Contains("年纪稍大的观众就好这一口"))
        {
            original = original.Replace("年纪稍大的观众就好这一口", "年纪稍大的观众喜欢");
        }


        // Each listed term is masked with four asterisks, in list order.
        foreach (string item in string_needs_harmonize)
        {
            if (original.Contains(item))
            {
                original = original.Replace(item, "****");
            }
        }
        return original;
    }
} // MultiLanguageTable
