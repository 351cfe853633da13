using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

// a message box (prefab UI/MsgBox): a text, a yes button and, if asked for, a cancel button
public class MsgBox : MonoBehaviour {

    public Text msg_text;
    public Button yes_btn;
    public Button cancel_btn;

    public void Msg(string text, UnityAction yes_action, bool need_cancel) {
        Globals.languageTable.SetText(msg_text, text);
        cancel_btn.gameObject.SetActive(need_cancel);
        yes_btn.onClick.RemoveAllListeners();
        yes_btn.onClick.AddListener(() => {
            if (yes_action != null) {
                yes_action();
            }
            close();
        });
        cancel_btn.onClick.RemoveAllListeners();
        cancel_btn.onClick.AddListener(() => { close(); });
    }

    void close() {
        Globals.msgboxList.Remove(this);
        Destroy(transform.parent.gameObject);
    }
}
