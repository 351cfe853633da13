/*
 * Registers itself as the global input and polls Unity input each frame. It copies the mouse
 * position to every finger and raises the key events. On a left click it raises the mouse event
 * before passing the press to finger 0's handlers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

// turns the keys and the mouse into the game's input events
public class InputMgr : MonoBehaviour {

    // a handler returns true when it has taken the key, and the later handlers are not called
    public event Func<string, bool> Evt_ESC_Up;
    public event Func<string, bool> Evt_SpaceDown;
    public event Action Evt_Key1;
    public event Action Evt_Key2;
    public event Action Evt_MouseLeftDown;

    private List<Finger> fingers = new List<Finger>();

    void Awake() {
        Globals.input = this;
        // Finger 0 is the mouse; GetFingerByID indexes this list directly, so any other id throws.
        fingers.Add(new Finger());
    }

    void Update() {
        foreach (Finger finger in fingers) {
            finger.nowPosition = Input.mousePosition;
        }
        if (Input.GetKeyUp(KeyCode.Escape)) {
            raise(Evt_ESC_Up, "Escape");
        }
        if (Input.GetKeyDown(KeyCode.Space)) {
            raise(Evt_SpaceDown, "Space");
        }
        if (Input.GetKeyDown(KeyCode.Alpha1) && Evt_Key1 != null) {
            Evt_Key1();
        }
        if (Input.GetKeyDown(KeyCode.Alpha2) && Evt_Key2 != null) {
            Evt_Key2();
        }
        if (Input.GetMouseButtonDown(0)) {
            if (Evt_MouseLeftDown != null) {
                Evt_MouseLeftDown();
            }
            fingers[0].Down();
        }
    }

    public Finger GetFingerByID(int id) {
        return fingers[id];
    }

    private static void raise(Func<string, bool> evt, string key) {
        if (evt == null) {
            return;
        }
        // Walking the invocation list lets the first handler that returns true stop the rest;
        // invoking the event directly would run every handler.
        foreach (Func<string, bool> handler in evt.GetInvocationList()) {
            if (handler(key)) {
                return;
            }
        }
    }
}
