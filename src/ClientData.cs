/*
 * Holds one client's chat state with a girl: its type, its dialogue progress and its portrait.
 * RandomType picks a weighted type and then takes a portrait from that type's pool on
 * Globals.self. NextDialoguePhase advances the dialogue and clears the per-phase flags. News fills
 * a news popup for pathetic and dad clients. RandomType and NextDialoguePhase both save game state
 * after their changes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Rewired;
using System;
public class ClientData : ActorData
{
    public enum ClientType
    {
        none,
        normal,
        rich,
        dad,
        pathetic
    };

    public int wechat_dialogue_idx;
    public bool new_dialogue;
    public bool girl_responded;

    public float wechat_duration;

    public GirlData girl_data;
    public ClientType client_type;

    public Sprite portrait_wechat;

    public ClientData()
    {
        new_dialogue = false;
        girl_responded = false;
        // -1 means no phase has started, so the first NextDialoguePhase call moves it to 0.
        wechat_dialogue_idx = -1;

        // One day in seconds (86400) divided by Globals.game_reality_time_rate; for example, a
        // rate of 60 gives 1440.
        wechat_duration = 24 * 60 * 60 / Globals.game_reality_time_rate;
    }

    public void RandomType()
    {
        float rand_num = UnityEngine.Random.Range(0.0f, 1.0f);
        // The roll gives normal below 0.4 (40%), rich from 0.4 to 0.6, dad from 0.6 to 0.8, and
        // pathetic from 0.8 up, at 20% each.
        if(rand_num < 0.4f)
        {
            client_type = ClientType.normal;
        }
        else if (rand_num >= 0.4f && rand_num < 0.6f)
        {
            client_type = ClientType.rich;
        }
        else if (rand_num >= 0.6f && rand_num < 0.8f)
        {
            client_type = ClientType.dad;
        }
        else if (rand_num >= 0.8f)
        {
            client_type = ClientType.pathetic;
        }
                
        // While the test flag is set, the roll is overridden and every client is pathetic.
        if(Globals.test_wechat)
        {
            client_type = ClientType.pathetic;
        }

        // The portrait is chosen after the final type is set, so it also matches the test
        // override.
        InitPortrait();
        Globals.self.save_to_file();
    }

    public void InitPortrait()
    {
        // A client of type none matches no branch and keeps whatever portrait it already had.
        if(client_type == ClientType.rich)
        {
            // Each type passes its own index and portrait list by reference, so the helper can
            // update that type's shared index.
            portrait_wechat = Globals.self.GetNextClientPortrait(ref Globals.self.rich_client_idx, ref Globals.self.rich_client_portraits);
        }
        else if (client_type == ClientType.pathetic)
        {
            portrait_wechat = Globals.self.GetNextClientPortrait(ref Globals.self.pathetic_client_idx, ref Globals.self.pathetic_client_portraits);
        }
        else if (client_type == ClientType.dad)
        {
            portrait_wechat = Globals.self.GetNextClientPortrait(ref Globals.self.dad_client_idx, ref Globals.self.dad_client_portraits);            
        }
        else if (client_type == ClientType.normal)
        {
            portrait_wechat = Globals.self.GetNextClientPortrait(ref Globals.self.normal_client_idx, ref Globals.self.normal_client_portraits);
        }
    }

    public void NextDialoguePhase()
    {
        new_dialogue = false;
        girl_responded = false;
        wechat_dialogue_idx++;

        // While testing, the phase is pinned to 2 whatever the progress.
        if(Globals.test_wechat)
        {
            wechat_dialogue_idx = 2;
        }

        Globals.self.save_to_file();
    }

    public void begin_talk(WeChat wechat_ui)
    {
    }

    public void News(NewsPop news_ui)
    {
        if(client_type == ClientType.pathetic)
        {
            string news_title = Globals.self.GetFirstNewsHappened();
            // An empty title leaves the popup as it was.
            if(news_title != string.Empty) 
            {
                Globals.languageTable.SetText(news_ui.news_title, news_title);
                // The body text key is the title key with "_description" appended.
                Globals.languageTable.SetText(news_ui.news_main_text, news_title + "_description");

                Globals.self.NewsHappened(news_title);
            }
        }
        else if(client_type == ClientType.dad)
        {
            // The dad case uses one fixed news entry and calls NewsHappened after it fills the
            // popup.
            if (Globals.self.IsNewsHappened("dad_sell_daughter_news_0")) {
                Globals.languageTable.SetText(news_ui.news_title, "dad_sell_daughter_news_0");
                Globals.languageTable.SetText(news_ui.news_main_text, "dad_sell_daughter_description_0");
                Globals.self.NewsHappened("dad_sell_daughter_news_0");
			}
        }
    }
}
