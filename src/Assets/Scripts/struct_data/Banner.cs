/*
 * Displays a gift notice banner that slides left along one of three rows after a random delay and
 * then destroys itself. show_moving_banner adds the banner to that row's queue on the office scene
 * and dequeues the head of the same queue when the banner is destroyed.
 */
using UnityEngine;
using System.Linq;
using UnityEngine.UI;
using System;
using UnityEngine.Events;

public class Banner : Actor {
	public MultiLanguageUIText banner_text;
	public float distance;
	public float X_begin;
	public float move_time;
    public string girl_stage_name;
    public string gift_name;
    public int gift_count;
    float[] Y;

	public Banner()
    {
	}

    public void show_moving_banner(int idx)
    {
        this.gameObject.SetActive(true);
        // These are row heights in local units. idx must be 0, 1 or 2, or the lookup throws.
        Y = new float[] {405,315,225 };
        float div_y = Y[idx];
        // add to queue
        Globals.office_scene.banner_queue_list[idx].Enqueue(this);
		Vector3 pos_begin = new Vector3(X_begin, div_y, 0);
        Vector3 pos_end = new Vector3(X_begin-distance, div_y, 0);
        this.transform.localPosition = pos_begin;

		string gift_str = MultiLanguageTable.GetText(this.gift_name);
		// The four arguments fill the "banner_text" entry: a random fan name, the stage name, the
		// count and the localized gift name.
		Globals.languageTable.SetText(banner_text, "banner_text", new string[] { Globals.random_fans_name(), girl_stage_name, gift_count.ToString(), gift_str });

		// Integer Range excludes its maximum, so the delay is a whole 0, 1, 2 or 3 seconds.
		float random_delay_time = UnityEngine.Random.Range(0, 4);

        SleepThenCallFunction(random_delay_time,
             (UnityAction)(() =>
             {
                 AddAction(new MoveTo(this.transform, pos_end, move_time));
             }));

        // With a delay of 2 and move_time 5, the banner is destroyed at 7.5 s, half a second after
        // it stops.
        SleepThenCallFunction(random_delay_time + move_time + 0.5f,
             (UnityAction)(() =>
             {
                 // remove from queue
                 Globals.office_scene.banner_queue_list[idx].Dequeue();
                 Destroy(this.gameObject);
             }));
    }
}
