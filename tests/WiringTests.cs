using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// the game's buttons and pointer entries that the scene wires: jobs reached through them
public class WiringTests {

    [Fact]
    public void Refreshing_the_resumes_pays_and_after_the_wait_offers_new_girls() {
        Play.NewGame("WiringResumes");
        Play.Do("click recruit_btn");
        List<string> before = Globals.self.girl_datas.Where(g => g.resume).Select(g => g.stage_name).ToList();
        double cash = Globals.self.cash_amount;
        Play.Do("click refresh_btn");
        Assert.Equal(cash - 200, Globals.self.cash_amount, 0);
        Play.Do("wait 1");
        Assert.Contains(MultiLanguageTable.GetText("refreshing_resumes"), Commands.Show());
        Play.Do("wait 3");                                  // three game hours
        Play.Do("click confirm_btn");
        List<string> after = Globals.self.girl_datas.Where(g => g.resume).Select(g => g.stage_name).ToList();
        Assert.Equal(3, after.Count);
        Assert.Empty(after.Intersect(before));
        Assert.Contains("name_text: " + after[0], Commands.Show());
        Assert.Empty(Commands.Active<BigCommonWnd>());
    }
}
