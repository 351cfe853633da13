using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

// the typed commands: the stand-in for the mouse, the keyboard and the screen
public static class Commands {

    public static string Do(string[] words) {
        string answer = "";
        switch (words[0]) {
            case "click": answer = Click(words[1]); break;
            case "type": answer = Type(words[1], words.Length > 2 ? words[2] : ""); break;
            case "key": Input.press(Enum.Parse<KeyCode>(words[1])); break;
            case "wait": Engine.Run(float.Parse(words[1], System.Globalization.CultureInfo.InvariantCulture)); break;
            case "show": return Show();
            default: return "unknown command: " + words[0];
        }
        Engine.Frame();
        return answer;
    }

    // press the active, interactable button named name, or else touch the active object of that name
    public static string Click(string name) {
        Button btn = Active<Button>().FirstOrDefault(b => b.name == name && b.interactable);
        if (btn != null) {
            if (UnityEngine.EventSystems.EventSystem.current != null) UnityEngine.EventSystems.EventSystem.current.SetSelectedGameObject(btn.gameObject);   // the press selects it, as Unity's Selectable does
            btn.onClick.Invoke();
            return "";
        }
        Toggle toggle = Active<Toggle>().FirstOrDefault(t => t.name == name && t.interactable);
        if (toggle != null) {
            toggle.isOn = !toggle.isOn;   // a click turns the toggle over
            return "";
        }
        GameObject target = Active<Transform>().Select(t => t.gameObject).FirstOrDefault(g => g.name == name);
        if (target == null) {
            return "nothing active is named " + name;
        }
        Input.click(target);
        return "";
    }

    public static string Type(string name, string text) {
        InputField field = Active<InputField>().FirstOrDefault(f => f.name == name && f.interactable);
        if (field == null) {
            return "no input field is named " + name;
        }
        field.text = "";
        foreach (char c in text) {
            char added = field.onValidateInput != null ? field.onValidateInput(field.text, field.text.Length, c) : c;
            if (added != '\0') {
                field.text += added;
            }
        }
        return "";
    }

    // the texts that the active objects show, under the name of the object that holds them
    public static string Show() {
        List<string> lines = new List<string>();
        foreach (Text text in Active<Text>()) {
            if (text.enabled && text.text != "") {
                lines.Add(text.name + ": " + text.text);
            }
        }
        foreach (Toggle toggle in Active<Toggle>()) {   // and whether each toggle is on
            lines.Add(toggle.name + ": " + (toggle.isOn ? "on" : "off"));
        }
        return string.Join("\n", lines);
    }

    public static IEnumerable<T> Active<T>() {
        return SceneManager.GetActiveScene().GetRootGameObjects()
            .Where(root => root.activeSelf)
            .SelectMany(root => root.GetComponentsInChildren<T>());
    }
}
