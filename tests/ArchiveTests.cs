using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ArchiveTests {

    [Fact]
    public void A_new_archive_is_saved_and_reads_back_with_its_cash_date_and_girls() {
        // Creating the archive writes it to disk at once, under Archives/<name>/ini.txt in the
        // persistent data path.
        Globals.create_self_archive("ArchiveTests", PlayerInfo.Difficulty.Easy);
        Assert.True(File.Exists(Application.persistentDataPath + "/Archives/ArchiveTests/ini.txt"));

        PlayerInfo self = Globals.self;
        self.assist_idx = PlayerInfo.AssistTutorial.over;   // past the first step, so the date is read back
        self.cash_amount = 12345.5f;
        self.date = new DateTime(2019, 5, 17, 13, 0, 0);
        GirlData girl = self.girl_datas[2];
        girl.hired = true;                                  // hired the way Girl.Hired does: into a room
        girl.room_idx = 1;
        girl.salary = 4321;
        self.save_to_file();

        // A fresh PlayerInfo, so every value checked below comes from the file and not from
        // Globals.self in memory.
        PlayerInfo read = new PlayerInfo();
        read.read_file("ArchiveTests");
        Assert.Equal(PlayerInfo.Difficulty.Easy, read.difficulty);
        // 12345.5 is exact as a float, so exact equality is fair after the round trip.
        Assert.Equal(12345.5f, (float)read.cash_amount);
        Assert.Equal(new DateTime(2019, 5, 17, 13, 0, 0), read.date);
        Assert.Equal(self.girl_datas.Count, read.girl_datas.Count);
        for (int i = 0; i < self.girl_datas.Count; i++) {
            Assert.Equal(self.girl_datas[i].name, read.girl_datas[i].name);
            Assert.Equal(self.girl_datas[i].hired, read.girl_datas[i].hired);
            Assert.Equal(self.girl_datas[i].salary, read.girl_datas[i].salary);
            Assert.Equal(self.girl_datas[i].room_idx, read.girl_datas[i].room_idx);
        }
        Assert.True(read.girl_datas[2].hired);
        Assert.Equal(4321, read.girl_datas[2].salary);
        // The room must hold the very girl object read into girl_datas, not a copy.
        Assert.Same(read.girl_datas[2], read.room_data_list[1].girl_data_ref);
    }

    // the office's windows add their lines to a language table made afresh for it
    [Fact]
    public void A_company_continued_in_the_same_run_opens_her_WeChat_with_its_news() {
        Play.Choose(Play.Hire("ArchiveWeChatAgain"));
        Play.Do("click wechat_btn");
        Play.Do("key Escape");
        Play.Do("key Escape");
        Play.Do("key Escape");
        Play.Do("click quit_btn");
        Play.Do("wait 3");
        Play.Do("click ArchiveWeChatAgain");
        // Exceptions thrown during frames are counted from the log, since they don't reach the
        // test as throws.
        int exceptions = 0;
        Application.LogCallback count = (message, stack, type) => { if (type == LogType.Exception) exceptions++; };
        Application.logMessageReceived += count;
        try {
            Play.Choose(Globals.self.GetHiredGirlList()[0].girl_ref);
            Play.Do("click wechat_btn");
        } finally {
            // The handler is removed even on failure, so later tests' exceptions aren't counted
            // here.
            Application.logMessageReceived -= count;
        }
        Assert.Equal(0, exceptions);
        Assert.Contains("pathetic_0", Globals.self.news_storage);
    }

    // her client is read back with the portraits loaded, and the load doesn't save the girls not yet read
    [Fact]
    public void A_company_saved_while_a_girl_has_a_client_continues_with_all_its_girls_and_her_client() {
        Play.Hire("ArchiveClient");
        Play.Hire();
        GirlData data = Globals.self.GetHiredGirlList()[0];   // the first of the two in the girls' list
        data.supreme_vips_delta_accumulate = 0.999f;          // her new fans have nearly made a supreme VIP, who brings a client
        // This waits up to 20 s for the client. If none comes, the next line throws and fails the
        // test.
        for (int i = 0; i < 20 && data.client == null; i++) {
            Play.Do("wait 1");
        }
        ClientData.ClientType client_type = data.client.client_type;
        Play.Do("key Escape");
        Play.Do("click save_btn");
        Play.Do("click quit_btn");
        Play.Do("wait 3");
        Play.Do("click ArchiveClient");
        // Both hired girls must come back from the file, not just the one with the client.
        Assert.Equal(2, Globals.self.GetHiredGirlList().Count);
        GirlData read = Globals.self.GetHiredGirlList()[0];
        Assert.Equal(data.name, read.name);
        Assert.Equal(client_type, read.client.client_type);
        Assert.NotNull(read.client.portrait_wechat);
    }
}
