/*
 * A UI Text that also stores a key string, empty by default.
 */
using UnityEngine.UI;

public class MultiLanguageUIText : Text
{
    public string key_cache = string.Empty;
}
