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
        Play.Do("wait 5");
        Assert.NotEqual(new System.DateTime(2018, 1, 1), Globals.self.date);
        System.DateTime date = Globals.self.date;
        Globals.self.save_to_file();

        Engine.Quit();
        Assert.True(File.Exists(Application.persistentDataPath + "/Archives/TitleTests.zip"));
        Play.Title();
        Assert.Contains("company_name: TitleTests", Commands.Show());
        Play.Do("click TitleTests");
        Assert.Equal("TitleTests", Globals.self.company_name);
        Assert.InRange(Globals.self.date, date, date.AddHours(1));
        Assert.Contains("cash: ￥50000", Commands.Show());
    }
}
