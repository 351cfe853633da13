// Stand-in for UnityEngine.EventSystems.EventTrigger: calls its entries' callbacks when the pointer comes
// onto or leaves the object, and when it presses and clicks the object.
using System;
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.EventSystems {
    /// <summary>
    /// The only handler interfaces declared are for pointer enter and exit. Unity's EventTrigger
    /// also implements the down, click, drag, scroll, select, submit and other event interfaces.
    /// </summary>
    public class EventTrigger : MonoBehaviour, IPointerEnterHandler, IPointerExitHandler {
        public List<Entry> triggers = new List<Entry>();

        public void OnPointerEnter(PointerEventData eventData) {
            execute(EventTriggerType.PointerEnter, eventData);
        }

        public void OnPointerExit(PointerEventData eventData) {
            execute(EventTriggerType.PointerExit, eventData);
        }

        public void OnPointerDown(PointerEventData eventData) {
            execute(EventTriggerType.PointerDown, eventData);
        }

        public void OnPointerClick(PointerEventData eventData) {
            execute(EventTriggerType.PointerClick, eventData);
        }

        void execute(EventTriggerType id, BaseEventData eventData) {
            foreach (Entry entry in triggers.ToArray()) {
                if (entry.eventID == id && entry.callback != null) {
                    entry.callback.Invoke(eventData);
                }
            }
        }

        [Serializable]
        public class TriggerEvent : UnityEvent<BaseEventData> {
        }

        [Serializable]
        public class Entry {
            public EventTriggerType eventID = EventTriggerType.PointerEnter;
            public TriggerEvent callback = new TriggerEvent();
        }
    }
}
