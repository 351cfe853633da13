/*
 * A click-to-shoot mini-game for the chosen girl's bad public opinion. Message bullets scroll
 * across a screen; hitting a bad one lowers her opinion index by 0.01, and hitting a good one
 * raises it by 0.01. Open turns the index into a number of bad messages, fills a pool of message
 * types and spawns msg_count_max messages. Each bad hit, or each good message leaving the screen,
 * asks create_msg for a replacement. BulletMsg objects report clicks through msg_hitted and remove
 * themselves through destroy_msg, and office time stays paused until Close.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Rewired;
using System.Collections.Generic;
using Steamworks;
using UnityEngine.EventSystems;

public class BadPublicOpinionShooterWnd : Window {
    public GameObject bullet_msg_screen;
    public GameObject bad_msg_prefab;
    public GameObject good_msg_prefab;
    public GameObject hit_bad_msg_tip_prefab;
    public GameObject hit_good_msg_tip_prefab;

    public Image bad_public_opinion_circle;
    /// <summary>
    /// Live message actors, including ones still waiting out their spawn delay.
    /// get_bad_msg_count_now casts every entry to BulletMsg, so only BulletMsg instances may be
    /// added.
    /// </summary>
    List<Actor> msg_list = new List<Actor>();
    public GameObject hitted_particles_prefab;

    enum MsgType {
        good,
        bad
    }
    /// <summary>
    /// Types still to draw from. Bad entries are removed when drawn; good entries stay, so good
    /// messages can be drawn any number of times.
    /// </summary>
    List<MsgType> msg_type_pool = new List<MsgType>();
    /// <summary>
    /// When steam_launch is false, a bad message with one of these indices shows the
    /// "bad_msg_harmonized" text instead of its own "bad_msg_N" entry.
    /// </summary>
    List<int> msg_idx_needs_harmonize = new List<int>() {
         0, 4, 6, 7, 9, 10, 12, 14, 16, 17, 18, 19, 21, 22, 25, 26, 27, 28, 30, 31, 32, 35, 36, 38, 39, 44, 47, 48, 49
    };
    public MultiLanguageUIText cleared;
    int msg_count_max = 30;
    /// <summary>
    /// Bad messages not yet spawned. Each bad spawn decrements it, and each hit on a good message
    /// increments it.
    /// </summary>
    int need_bad_msg_count;
    int good_msg_count = 30;

    public override void Open() {
        base.Open();

        girl_ref = Globals.office_scene.choosen_girl;
        // The index is scaled to a percentage and rounded up, so 0.234 gives 24 bad messages and 0
        // gives none.
        need_bad_msg_count = Mathf.CeilToInt(girl_ref.girl_data.bad_public_opinion_data.index * 100);
        good_msg_count = msg_count_max;
        
        // The pool is sized from need_bad_msg_count and good_msg_count, so both must be set before
        // this call.
        init_msg_type_loop();
        // need_bad_msg_count is an int, so this branch runs when the count is zero or negative.
        if (need_bad_msg_count < Mathf.Epsilon) {
            Globals.languageTable.SetText(cleared, "no_bad_msgs");
            cleared.gameObject.SetActive(true);
            bullet_msg_screen.SetActive(false);
        } else {
            cleared.gameObject.SetActive(false);
            bullet_msg_screen.SetActive(true);
            generate_msgs();
        }


        Globals.office_scene.PauseTime(true);
        Globals.office_scene.right_tag_root.SetActive(false);
    }

    /// <summary>
    /// Bad entries come first, then good ones. With 24 bad and 30 good the pool holds 54 entries,
    /// so a random draw is bad with chance 24/54.
    /// </summary>
    public void init_msg_type_loop() {
        msg_type_pool.Clear();

        for (int i = 0; i < need_bad_msg_count; ++i) {
            MsgType msg_type = MsgType.good;
            msg_type = MsgType.bad;
            msg_type_pool.Add(msg_type);
        }
        for (int i = 0; i < good_msg_count; ++i) {
            MsgType msg_type = MsgType.good;
            msg_type = MsgType.good;
            msg_type_pool.Add(msg_type);
        }

    }

    /// <summary>
    /// Undoes Open's pause and tag hiding, then destroys every spawned message so that reopening
    /// starts empty.
    /// </summary>
    public override void Close() {
        Globals.office_scene.PauseTime(false);
        Globals.office_scene.right_tag_root.SetActive(true);
        foreach (Actor actor in msg_list) {
            GameObject.Destroy(actor.gameObject);
        }
        msg_list.Clear();
        base.Close();
        ClearAllActions();
    }

    /// <summary>
    /// Each create_msg call delays its own appearance by a random time, so the messages enter the
    /// screen staggered.
    /// </summary>
    void generate_msgs() {
        for (int i = 0; i < msg_count_max; ++i) {
            create_msg();
        }
    }

    /// <summary>
    /// Counts pending messages too, because create_msg adds a message to msg_list before its
    /// delayed appearance.
    /// </summary>
    int get_bad_msg_count_now() {
        int count = 0;
        foreach (BulletMsg msg in msg_list) {
            if (msg.is_bad_msg) {
                ++count;
            }
        }
        return count;
    }

    /// <summary>
    /// Previous pick, passed by ref to GetNoRepeatRandomNumber. Bad and good text picks share it.
    /// </summary>
    int originPrevRandNum;

    public void create_msg() {
        GameObject msg_obj = null;

        // Once every bad message has been spawned, no new good messages appear either.
        if (need_bad_msg_count == 0) {
            return;
        } else {
            // in case there's no bad_msg in msg_type_pool and bad_public_opinion_index are at its highest level
            if (get_bad_msg_count_now() == 0) {
                // Takes the first bad pool entry, so the player always has a target while bad
                // messages remain.
                for (int i = 0; i < msg_type_pool.Count; ++i) {
                    if (msg_type_pool[i] == MsgType.bad) {
                        msg_obj = Instantiate(bad_msg_prefab) as GameObject;
                        --need_bad_msg_count;
                        msg_type_pool.RemoveAt(i);
                        break;
                    }
                }
            } else {
                int rd = UnityEngine.Random.Range(0, msg_type_pool.Count);
                if (msg_type_pool[rd] == MsgType.bad) {
                    msg_obj = Instantiate(bad_msg_prefab) as GameObject;
                    --need_bad_msg_count;
                    msg_type_pool.RemoveAt(rd);
                } else {
                    msg_obj = Instantiate(good_msg_prefab) as GameObject;
                }
            }

        }

        // The message is registered at once, even though it only becomes visible after the delay.
        BulletMsg msg = msg_obj.GetComponent<BulletMsg>();
        msg_list.Add(msg);

        SleepThenCallFunction(UnityEngine.Random.Range(0, 7f), () => {
            if (msg.is_bad_msg) {
                // Chooses the text index for a bad message, with 51 as the bound.
                int rd = Globals.GetNoRepeatRandomNumber(ref originPrevRandNum, 51);
                if (!Globals.steam_launch) {
                    if (msg_idx_needs_harmonize.Contains(rd)) {
                        Globals.languageTable.SetText(msg.msg_text, "bad_msg_harmonized");
                    } else {
                        Globals.languageTable.SetText(msg.msg_text, "bad_msg_" + rd);
                    }
                } else {
                    Globals.languageTable.SetText(msg.msg_text, "bad_msg_" + rd);
                }
            } else {
                int rd = Globals.GetNoRepeatRandomNumber(ref originPrevRandNum, 54);
                // Good texts take the girl's stage name as a format argument.
                Globals.languageTable.SetText(msg.msg_text, "good_msg_" + rd, girl_ref.girl_data.stage_name);
            }

            msg_obj.SetActive(true);
            msg_obj.transform.SetParent(bullet_msg_screen.transform);
            // Placing bad messages last and good messages first draws the bad ones on top, so they
            // win overlapping clicks.
            if (msg.is_bad_msg) {
                msg_obj.transform.SetAsLastSibling();
            } else {
                msg_obj.transform.SetAsFirstSibling();
            }

            msg.init_pos();
        }, true);
    }

    /// <summary>
    /// On a bad hit: count the shot, lower the index, show a tip and particles, destroy the message
    /// and spawn a replacement. On a good hit: raise the index, queue one extra bad message, and
    /// flash and beep the message. The message stays on screen.
    /// </summary>
    public void msg_hitted(BulletMsg msg, Vector3 pos) {
        if (msg.is_bad_msg) {
            GameEndingData.shoot_bad_msg_times++;
            // The equality check unlocks the achievement only on the hit that makes the count
            // exactly 1000, and only when steam_launch is set.
            if (GameEndingData.shoot_bad_msg_times == 1000 &&
                Globals.steam_launch) {
                Globals.achievements.UnlockAchievement(SteamStatsAndAchievements.Achievement.bad_public_shooter_hit_1000);
            }

            girl_ref.girl_data.bad_public_opinion_data.index -= 0.01f;
            // The index is clamped at 0. For example, 0.005 - 0.01 becomes 0.
            if (girl_ref.girl_data.bad_public_opinion_data.index < 0) {
                girl_ref.girl_data.bad_public_opinion_data.index = 0;
            }

            GameObject tip = Instantiate(hit_bad_msg_tip_prefab) as GameObject;
            tip.SetActive(true);
            tip.transform.SetParent(transform);
            tip.transform.localScale = Vector3.one;
            tip.transform.localRotation = Quaternion.identity;
            tip.transform.position = new Vector3(pos.x, pos.y, 0);
            tip.GetComponent<PopTipInOffice>().SetDelta(1.0f);
            SleepThenCallFunction(1f, () => {
                GameObject.Destroy(tip);
            }, true);

            GameObject hitted_particles = Instantiate(hitted_particles_prefab) as GameObject;
            hitted_particles.SetActive(true);
            hitted_particles.transform.SetParent(transform);
            hitted_particles.transform.localScale = Vector3.one;
            hitted_particles.transform.localRotation = Quaternion.identity;
            Finger finger = Globals.input.GetFingerByID(0);
            hitted_particles.transform.position = new Vector3(pos.x, pos.y, 0);
            hitted_particles.GetComponent<AudioSource>().PlayOneShot(Resources.Load<AudioClip>("Audio/exploding-lightbulb-" + UnityEngine.Random.Range(0, 3)));
            // The particle object destroys itself after one second, once the clip has started.
            GameObject.Destroy(hitted_particles, 1f);

            destroy_msg(msg);
            // Replaces the destroyed message only while bad messages are still owed.
            if (need_bad_msg_count > 0) {
                create_msg();
            }
        } else {
            girl_ref.girl_data.bad_public_opinion_data.index += 0.01f;
            // The penalty bad message is not spawned now. It joins the pool and the count, and a
            // later create_msg call draws it.
            ++need_bad_msg_count;
            MsgType msg_type = MsgType.good;
            msg_type = MsgType.bad;
            msg_type_pool.Add(msg_type);

            GameObject tip = Instantiate(hit_good_msg_tip_prefab) as GameObject;
            tip.SetActive(true);
            tip.transform.SetParent(transform);
            tip.transform.localScale = Vector3.one;
            tip.transform.localRotation = Quaternion.identity;
            tip.transform.position = new Vector3(pos.x, pos.y, 0);
            tip.GetComponent<PopTipInOffice>().SetDelta(1.0f);
            SleepThenCallFunction(1f, () => {
                GameObject.Destroy(tip);
            }, true);

            // The int overload of Random.Range excludes its upper bound, so clips error_1 to
            // error_7 are used.
            msg.GetComponent<AudioSource>().PlayOneShot(Resources.Load<AudioClip>("Audio/error_" + UnityEngine.Random.Range(1, 8).ToString()));
            msg.GetComponent<UIColorChanger>().DarkBlinkText();
        }

        // The game is cleared when no bad message is owed and none is on screen. all_clear then
        // sweeps the remaining good messages off screen.
        if (need_bad_msg_count == 0 && get_bad_msg_count_now() == 0) {
            Globals.languageTable.SetText(cleared, "all_cleared");
            all_clear();
            cleared.gameObject.SetActive(true);
            bullet_msg_screen.SetActive(false);
        }
    }

    /// <summary>
    /// Clears the window's scheduled actions, then sends each message off screen quickly.
    /// </summary>
    public void all_clear() {
        ClearAllActions();
        foreach (BulletMsg msg in msg_list) {
            msg.quickly_move();
        }
    }

    public void destroy_msg(BulletMsg msg) {
        // The message leaves msg_list before it is destroyed, so the counts never include a
        // destroyed message.
        msg_list.Remove(msg);
        GameObject.Destroy(msg.gameObject);
    }

    public override void Awake() {
        base.Awake();
    }
}

public class BulletMsg : Actor {
    public Button btn;
    public BadPublicOpinionShooterWnd wnd;
    public MultiLanguageUIText msg_text;
    public bool is_bad_msg;

    public void init_pos() {
        transform.localScale = Vector3.one;
        transform.localRotation = Quaternion.identity;
        // Starts 50 px beyond half the screen width, at a random height in the upper half. At
        // 1920x1080 that is x = 1010 and y in [0, 460).
        transform.localPosition = new Vector3(Screen.width * 0.5f + 50, UnityEngine.Random.Range(0, Screen.height * 0.5f - 80));

        if (is_bad_msg) {
            // A bad message loops: when its 8 to 12 second crossing ends, init_pos restarts it
            // from the right at a new height and speed. It leaves only when hit.
            Sequence seq = new Sequence(
                new MoveTo(transform, new Vector3(-Screen.width * 0.7f, transform.localPosition.y), UnityEngine.Random.Range(8f, 12f), true),
                new FunctionCall(() => {
                    init_pos();
                })
            );
            AddAction(seq);
        } else {
            // A good message crosses once, asks the window for a replacement, and then removes
            // itself.
            Sequence seq = new Sequence(
                new MoveTo(transform, new Vector3(-Screen.width * 0.7f, transform.localPosition.y), UnityEngine.Random.Range(8f, 12f), true),
                new FunctionCall(() => {
                    wnd.create_msg();
                }),
                new FunctionCall(() => {
                    wnd.destroy_msg(this);
                })
            );
            AddAction(seq);
        }
    }

    public void hitted(BaseEventData data) {
        PointerEventData eventData = data as PointerEventData;
        // The pointer's screen position is passed on so the tip and particles appear where the
        // player clicked.
        wnd.msg_hitted(this, eventData.position);
    }

    /// <summary>
    /// Cancels the current movement and slides the message to -Screen.width over 2 seconds, then
    /// removes it through the window.
    /// </summary>
    public void quickly_move() {
        ClearAllActions();
        Sequence seq = new Sequence(
            AddAction(
                new MoveTo(transform, new Vector3(-Screen.width, transform.localPosition.y), 2f, true)
            ),
            new FunctionCall(() => {
                wnd.destroy_msg(this);
            })
        );
        AddAction(seq);
    }
}
