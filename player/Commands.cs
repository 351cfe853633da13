using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

// the typed commands: the stand-in for the mouse, the keyboard and the screen
public static class Commands {

    // words: the command, a name, and the rest of the line (click: N, or X Z; type: the text)
    public static string Do(string[] words) {
        string answer = "";
        // The rest of the line splits on spaces into numbers; with none, click and point act on
        // the first object of the name.
        string[] numbers = words.Length > 2 ? words[2].Split(' ', StringSplitOptions.RemoveEmptyEntries) : new string[0];
        try {
            switch (words[0]) {
                // Two numbers are an offset on the first object of the name: "click desk 3 -2"
                // touches it at (3, 0, -2). One number is N; with three or more, Nth falls back to
                // the first.
                case "click": answer = numbers.Length == 2 ? Touch(words[1], 1, new Vector3(Number(numbers[0]), 0, Number(numbers[1]))) : Click(words[1], Nth(numbers)); break;
                case "point": answer = Point(words[1], Nth(numbers)); break;
                case "type": answer = Type(words[1], words.Length > 2 ? words[2] : ""); break;
                case "key": Input.press(Enum.Parse<KeyCode>(words[1])); break;
                case "scroll": Input.scroll(Number(words[1])); break;
                case "wait": Engine.Run(Number(words[1])); break;
                // Show runs no frame, so looking at the screen never moves the game on.
                case "show": return Show();
                default: return "unknown command: " + words[0];
            }
        } catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is ArgumentException) {
            return "bad arguments: " + e.Message;
        }
        // One frame follows every other command, so its effects have settled before the answer;
        // wait gets this frame after Engine.Run.
        Engine.Frame();
        return answer;
    }

    // press the n-th active, interactable button named name, or else touch the n-th active object of that name
    // (a handler's exception is logged, as Unity does)
    public static string Click(string name, int n) {
        // N counts from 1 among the interactable buttons of the name only; an N past their count,
        // or below 1, finds none.
        Button btn = Active<Button>().Where(b => b.name == name && b.interactable).ElementAtOrDefault(n - 1);
        if (btn != null) {
            if (EventSystem.current != null) EventSystem.current.SetSelectedGameObject(btn.gameObject);   // the press selects it, as Unity's Selectable does
            Engine.Call(btn.onClick.Invoke);
            return "";
        }
        Toggle toggle = Active<Toggle>().Where(t => t.name == name && t.interactable).ElementAtOrDefault(n - 1);
        if (toggle != null) {
            // Setting isOn fires the toggle's onValueChanged, as a real click would.
            toggle.isOn = !toggle.isOn;   // a click turns the toggle over
            return "";
        }
        return Touch(name, n, Vector3.zero);
    }

    // touch the n-th active object named name at the point offset from its position: the pointer comes onto it for a
    // frame, then the mouse button goes down there, as a hand moves the mouse before it clicks
    public static string Touch(string name, int n, Vector3 offset) {
        GameObject target = Named(name, n);
        if (target == null) {
            return Missing(name, n);
        }
        Input.point(target, offset);
        Engine.Frame();
        Input.click(target, offset);
        return "";
    }

    // move the pointer onto the n-th active object named name, without pressing
    public static string Point(string name, int n) {
        GameObject target = Named(name, n);
        if (target == null) {
            return Missing(name, n);
        }
        Input.point(target, Vector3.zero);
        return "";
    }

    static GameObject Named(string name, int n) {
        // Only active objects count: inactive roots are skipped by Active, inactive children by
        // GetComponentsInChildren.
        return Active<Transform>().Select(t => t.gameObject).Where(g => g.name == name).ElementAtOrDefault(n - 1);
    }

    static string Missing(string name, int n) {
        return n == 1 ? "nothing active is named " + name : "fewer than " + n + " active objects are named " + name;
    }

    // N, from 1; the first when none is given
    static int Nth(string[] numbers) {
        return numbers.Length == 1 ? int.Parse(numbers[0]) : 1;
    }

    static float Number(string text) {
        // Invariant culture, so "0.5" reads the same under any machine locale.
        return float.Parse(text, System.Globalization.CultureInfo.InvariantCulture);
    }

    public static string Type(string name, string text) {
        InputField field = Active<InputField>().FirstOrDefault(f => f.name == name && f.interactable);
        if (field == null) {
            return "no input field is named " + name;
        }
        // The old text is cleared, then typed a character at a time through the field's validator;
        // a character it answers with '\0' is dropped.
        field.text = "";
        foreach (char c in text) {
            char added = field.onValidateInput != null ? field.onValidateInput(field.text, field.text.Length, c) : c;
            if (added != '\0') {
                field.text += added;
            }
        }
        return "";
    }

    // the texts that the active objects show, under the name of the object that holds them, then the names of the
    // buttons to press (a name once, with how many there are when more than one), of the objects to touch and of the
    // input fields to type in, and the camera: its pivot's position, its size and the wall-hide mode
    public static string Show() {
        List<string> lines = new List<string>();
        foreach (Text text in Active<Text>()) {
            // GetComponentsInChildren returns disabled components too, hence the enabled check.
            if (text.enabled && text.text != "") {
                lines.Add(text.name + ": " + text.text);
            }
        }
        foreach (Toggle toggle in Active<Toggle>()) {   // and whether each toggle is on
            lines.Add(toggle.name + ": " + (toggle.isOn ? "on" : "off"));
        }
        List<string> buttons = Active<Button>().Where(b => b.interactable).Select(b => b.name).ToList();
        if (buttons.Count > 0) {
            lines.Add("buttons: " + Counted(buttons));
        }
        List<string> touchable = Active<Collider>().Where(c => c.enabled).Select(c => c.name).ToList();
        if (touchable.Count > 0) {
            lines.Add("objects: " + Counted(touchable));
        }
        // Named once without counts, since Type reaches only the first field of a name.
        List<string> fields = Active<InputField>().Where(f => f.interactable).Select(f => f.name).Distinct().ToList();
        if (fields.Count > 0) {
            lines.Add("input fields: " + string.Join(", ", fields));
        }
        CameraPivotController pivot = Active<CameraPivotController>().FirstOrDefault();
        if (pivot != null) {
            lines.Add("camera: " + pivot.transform.position + ", size " + pivot.cam_component.orthographicSize + ", walls " + pivot.wall_hide_mode);
        }
        return string.Join("\n", lines);
    }

    // each name once, with how many there are when more than one
    static string Counted(List<string> names) {
        return string.Join(", ", names.Distinct().Select(name => {
            // Names keep their first-seen order: ok, ok, close gives "ok (2), close".
            int count = names.Count(b => b == name);
            return count > 1 ? name + " (" + count + ")" : name;
        }));
    }

    public static IEnumerable<T> Active<T>() {
        // The enumeration is lazy: the scene is walked anew each time it is enumerated, and sees
        // only what is active then.
        return SceneManager.GetActiveScene().GetRootGameObjects()
            .Where(root => root.activeSelf)
            .SelectMany(root => root.GetComponentsInChildren<T>());
    }
}
