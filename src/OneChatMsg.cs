/*
 * Sizes a chat bubble to its text each frame. In LateUpdate, the background width becomes the
 * message width plus 35 units (200 gives 235), and its z position is reset to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public class OneChatMsg : Actor
{
    public Image head;
    public Image msg_bg;
    public MultiLanguageUIText msg;
    public Image emotion;

    public void LateUpdate()
    {
        if (msg != null)
        {
            Vector2 temp = msg_bg.GetComponent<RectTransform>().sizeDelta;
            temp.x = msg.GetComponent<RectTransform>().sizeDelta.x + 35f;
            msg_bg.GetComponent<RectTransform>().sizeDelta = temp;
            Vector3 anchpos = msg_bg.GetComponent<RectTransform>().anchoredPosition3D;
            anchpos.z = 0f;
            msg_bg.GetComponent<RectTransform>().anchoredPosition3D = anchpos;
        }
    }
}
