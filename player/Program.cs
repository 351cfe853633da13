using System;
using UnityEngine;
using UnityEngine.SceneManagement;

// the Unity player's part: it loads the Title scene and turns typed lines into input
public static class Program {

    public static void Main() {
        SceneTable.Register();
        SceneManager.LoadScene("Title");
        Engine.Frame();
        string line;
        while (!Engine.quit_requested && (line = Console.ReadLine()) != null) {
            string[] words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) {
                continue;
            }
            if (words[0] == "quit") {
                break;
            }
            Console.WriteLine(Commands.Do(words));
        }
        Engine.Quit();
    }
}
