using System.Collections.Generic;
using System.Linq;
using Assets.Scripts.Main.Development;
using Steamworks;
using UnityEngine;
using Xunit;

public class InfraTests {

    // the Title scene started the Steam client; the office level-up unlocks its achievement there
    [Fact]
    public void Leveling_up_the_office_unlocks_its_Steam_achievement() {
        // The new game starts from the Title scene, which starts the Steam client; this test
        // depends on the flag it sets.
        Play.NewGame("InfraSteam");
        Assert.True(Globals.steam_launch);
        Play.LevelUpOffice();
        Assert.Equal(1, Globals.self.office_level);
        // The game's own achievement table must record the unlock, and the query to the Steam
        // client below must agree with it.
        Assert.True(Globals.achievements.m_Achievements[(int)SteamStatsAndAchievements.Achievement.office_lv2].m_bAchieved);
        SteamUserStats.GetAchievement("office_lv2", out bool achieved);
        Assert.True(achieved);
    }

    // Countly began a session with the game's server, and records the office level-up with its data
    [Fact]
    public void The_office_level_up_is_recorded_as_a_Countly_event() {
        Play.NewGame("InfraCountly");
        Assert.Equal("https://asia-try.count.ly/", Countly.server_url);
        Assert.Contains(Countly.sessions, s => s.StartsWith("begin"));
        // Counts the events recorded so far, so only those added by the level-up are checked; the
        // new game may already have recorded some.
        int events = Countly.events.Count;
        Play.LevelUpOffice();
        KeyValuePair<string, IDictionary<string, object>> recorded = Assert.Single(Countly.events.Skip(events));
        Assert.Equal("office_level_up", recorded.Key);
        // The data carries the level that was left (0), not the new level 1.
        Assert.Equal(0, recorded.Value["previous_office_level"]);
        Assert.Equal(Globals.self.date.ToString("yyyy-MM-dd"), recorded.Value["game_date"]);
    }

    // E turns the camera a quarter clockwise, Q back; after a turn the walls are set for the view
    [Fact]
    public void E_and_Q_turn_the_camera_a_quarter_and_set_the_walls() {
        OfficeScene office = Play.NewGame("InfraCamera");
        CameraPivotController pivot = office.campivot;
        OfficeModels model = office.office_list[0];
        Vector3 position = pivot.transform.localPosition;
        Play.Do("key E");
        // The turn is animated; a second of play lets it finish before the angle is read.
        Play.Do("wait 1");
        // A quarter clockwise from 0 reads as y = 270 and state 3; Q brings both back to 0.
        Assert.Equal(270f, pivot.transform.rotation.eulerAngles.y, 0.01f);
        Assert.Equal(3, pivot.Pivot_Rotate_State);
        // The pivot turns in place, so its position must not move.
        Assert.Equal(position, pivot.transform.localPosition);
        Assert.All(model.walls_closed_when_hide_list.SelectMany(l => l), wall => Assert.True(wall.activeSelf));
        Assert.All(model.walls_open_when_hide_list.SelectMany(l => l), wall => Assert.False(wall.activeSelf));
        Play.Do("key Q");
        Play.Do("wait 1");
        Assert.Equal(0f, pivot.transform.rotation.eulerAngles.y, 0.01f);
        Assert.Equal(0, pivot.Pivot_Rotate_State);
    }

    // the office plays one of its tracks, and when it ends another one
    [Fact]
    public void The_BGM_plays_a_track_and_then_another() {
        Play.NewGame("InfraBgm");
        AudioSource source = Globals.bgm_player.audioSource;
        AudioClip first = source.clip;
        Assert.True(source.isPlaying);
        Assert.Contains(first, Globals.bgm_player.BGM);
        // Waits out the whole first clip plus half a second, so the player has moved on to the
        // next track.
        Play.Do("wait " + (first.length + 0.5f));
        Assert.True(source.isPlaying);
        Assert.Contains(source.clip, Globals.bgm_player.BGM);
        // NotSame requires the next track to be a different clip, so BGM must hold at least two.
        Assert.NotSame(first, source.clip);
    }

    // a random event that befalls a girl gets its own copies (Globals.Clone) of the event's effects
    [Fact]
    public void A_random_event_befalls_a_girl_with_its_own_copies_of_the_effects() {
        Play.NewGame("InfraClone");
        GirlData girl = Globals.self.girl_datas[0];
        // A prefab with two or more effects lets each copy's type, value and owner be checked one
        // by one.
        RandomEvent prefab = Globals.self.random_event_prefab_list.First(e => e.effects.Count > 1);
        girl.purpose_random_event_happen(prefab);   // the trigger is the game's clock (GirlData.random_event_happen)
        RandomEvent evt = Assert.Single(girl.random_events);
        Assert.Equal(prefab.effects.Select(e => e.GetType()), evt.effects.Select(e => e.GetType()));
        Assert.Equal(prefab.effects.Select(e => e.effect), evt.effects.Select(e => e.effect));
        Assert.All(evt.effects, e => {
            Assert.Same(evt, e.evt);
            Assert.DoesNotContain(e, prefab.effects);
        });
        // Copying must not set an owner on the prefab's own effects.
        Assert.All(prefab.effects, e => Assert.Null(e.evt));
    }

    // Countly hears the game's log once, however often the Title scene (which starts it) was loaded
    [Fact]
    public void A_log_line_reaches_Countly_once_however_often_the_Title_scene_loaded() {
        // Loads the Title once more before NewGame loads it again; a log handler added on every
        // load would show up as a second breadcrumb.
        Play.Title();
        Play.NewGame("InfraCountlyLog");
        Debug.Log("InfraTests log line");
        Assert.Single(Countly.breadcrumbs, line => line == "InfraTests log line");
    }

    // the BGM is muted while the nearest hired girl dances live, and heard again when she stops
    [Fact]
    public void The_BGM_is_muted_near_a_girl_whose_live_program_has_music() {
        GirlData girl = Play.Hire("InfraBgmMute").girl_data;
        girl.live_programs.set_current(LiveProgramData.LiveProgram.dance);   // as an arranged program would
        // A short wait lets the game update the mutes before they are read.
        Play.Do("wait 0.1");
        Assert.True(Globals.bgm_player.audioSource.mute);
        // The girl's audio is the reverse of the BGM: heard while she dances, muted for talk.
        Assert.False(girl.girl_ref.audioSource.mute);
        girl.live_programs.set_current(LiveProgramData.LiveProgram.talk);
        Play.Do("wait 0.1");
        Assert.False(Globals.bgm_player.audioSource.mute);
        Assert.True(girl.girl_ref.audioSource.mute);
    }
}
