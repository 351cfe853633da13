using System.IO;
using UnityEngine;
using Xunit;

public class TitleTests {

    [Fact]
    public void A_new_company_starts_in_the_office_and_continues_after_quitting() {
        Play.NewGame("TitleTests");
        string shown = Commands.Show();
        Assert.Contains("clock_time: 2018年1月1日", shown);
        Assert.Contains("cash: ￥50000", shown);
        Assert.DoesNotContain("no_need_help_btn_in_need_help_or_not", shown);   // the offer of help is refused once
        Play.Do("wait 5");
        // Five seconds of play move the game date off its start.
        Assert.NotEqual(new System.DateTime(2018, 1, 1), Globals.self.date);
        System.DateTime date = Globals.self.date;
        // Saves, so the archive zip exists when the program quits.
        Globals.self.save_to_file();

        Engine.Quit();
        Assert.True(File.Exists(Application.persistentDataPath + "/Archives/TitleTests.zip"));
        Globals.extract_zip();   // what the next start of the program does first (its first Title scene), which this process can't repeat
        Play.Title();
        Assert.Contains("company_name: TitleTests", Commands.Show());
        Play.Do("click TitleTests");
        Assert.Equal("TitleTests", Globals.self.company_name);
        // The date resumes within an hour of the saved one.
        Assert.InRange(Globals.self.date, date, date.AddHours(1));
        Assert.Contains("cash: ￥50000", Commands.Show());
    }

    // the pause menu's quit keeps what the autosave wrote after the last zip (the save button's)
    [Fact]
    public void Quitting_to_the_Title_keeps_the_change_since_the_last_save() {
        Play.NewGame("TitleQuit");
        Play.Do("key Escape");
        Play.Do("click save_btn");
        Play.Do("click continue_btn");
        Play.Hire();

        Play.Do("key Escape");
        Play.Do("click quit_btn");
        Play.Do("wait 2");
        Assert.Contains("company_name: TitleQuit", Commands.Show());
        Play.Do("click TitleQuit");
        // The hire came after the manual save, so counting her shows the quit kept the autosave's
        // change.
        Assert.Equal(1, Globals.self.GetHiredCount());

        // and the program that ends on the Title keeps it for its next start
        Play.Do("key Escape");
        Play.Do("click quit_btn");
        Play.Do("wait 2");
        // Quits from the Title; extracting and loading the Title again then plays the next start
        // of the program.
        Engine.Quit();
        Globals.extract_zip();
        Play.Title();
        Play.Do("click TitleQuit");
        Assert.Equal(1, Globals.self.GetHiredCount());
    }
}
