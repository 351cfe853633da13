/*
 * Restarts a repeating scroll of two Text elements toward a destination, capturing their starting
 * positions on the first call and restoring them before each later restart.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ScrollText : Actor
{
    public List<Text> texts = new List<Text>();
    public RectTransform destination;
    public float speed = 30f;

    private Vector2 first_origin_pos;
    private Vector2 second_origin_pos;
    private Cocos2dAction scroll_action;

    public void ResetScroll()
    {
        // texts must hold at least two entries, or indexing throws.
        RectTransform first = texts[0].rectTransform;
        RectTransform second = texts[1].rectTransform;
        // A null action marks the first call, before any scrolling has moved the elements.
        if (scroll_action == null)
        {
            first_origin_pos = first.anchoredPosition;
            second_origin_pos = second.anchoredPosition;
        }
        else
        {
            RemoveAction(ref scroll_action);
            first.anchoredPosition = first_origin_pos;
            second.anchoredPosition = second_origin_pos;
        }
        // The second element shows the same text as the first.
        texts[1].text = texts[0].text;
        scroll_action = AddAction(new RepeatForever(new ScrollTextAction(first, second, destination, speed)));
    }
}
