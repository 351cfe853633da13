/*
 * Shows its lines one at a time, letter by letter. Begin starts the current line, and Update adds
 * a letter every char_interval seconds. The continue button is hidden while a line writes. A click
 * on it moves to the next line, or after the last line resets the index and runs
 * lines_over_action.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TypeWriterText : MultiLanguageUIText
{
    public List<string> lines = new List<string>();
    public int line_idx = 0;
    public float char_interval = 0.05f;
    public Button click_continue_btn;
    public Action lines_over_action;

    private string line_text = string.Empty;
    private float write_time = 0f;
    private bool writing = false;
    private bool begun = false;

    void Awake()
    {
        click_continue_btn.onClick.AddListener(clicked_when_lines_end);
    }

    void Update()
    {
        if (!writing)
            return;
        write_time += Time.deltaTime;
        // With the default 0.05 s interval, a write_time of 0.12 s gives floor(2.4) = 2 letters,
        // and Min keeps count within the line.
        int count = Mathf.Min(line_text.Length, Mathf.FloorToInt(write_time / char_interval));
        text = line_text.Substring(0, count);
        if (count == line_text.Length)
            line_written();
    }

    public void Begin()
    {
        begun = true;
        write_line();
    }

    public void reset()
    {
        begun = false;
        writing = false;
        line_idx = 0;
        text = string.Empty;
    }

    public void clicked_when_lines_end()
    {
        if (!begun)
            return;
        if (writing)
        {
            line_written();
            return;
        }
        line_idx++;
        if (line_idx < lines.Count)
        {
            write_line();
            return;
        }
        // Clearing begun makes later clicks do nothing until Begin is called again.
        line_idx = 0;
        begun = false;
        if (lines_over_action != null)
            lines_over_action();
    }

    void write_line()
    {
        // An index past the list writes an empty line, which the next Update finishes at once
        // because 0 equals its length.
        line_text = line_idx < lines.Count ? MultiLanguageTable.GetText(lines[line_idx]) : string.Empty;
        write_time = 0f;
        writing = true;
        text = string.Empty;
        click_continue_btn.gameObject.SetActive(false);
    }

    void line_written()
    {
        writing = false;
        text = line_text;
        click_continue_btn.gameObject.SetActive(true);
    }
}
