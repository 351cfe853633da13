using UnityEngine;

public abstract class Cocos2dAction {
    public bool initialized;
    public bool completed;
    public bool paused;
    public bool _ignore_time_scale;
    public Actor actor;     // the actor that runs this action

    public virtual void Init() {
        initialized = true;
    }

    public abstract void Update();

    public void EndAction() {
        completed = true;
    }

    // an office actor's (a girl's, the courier's) actions run on the office's clock: at its speed, still while it is paused
    protected float get_time() {
        if (_ignore_time_scale) {
            return Time.realtimeSinceStartup;
        }
        return actor is ActorInOffice ? Globals.in_game_time_since_start : Time.time;
    }

    // 0 at start_time, 1 once duration has passed
    protected float get_progress(float start_time, float duration) {
        float elapsed = get_time() - start_time;
        if (elapsed >= duration) {
            return 1f;
        }
        if (elapsed <= 0f) {
            return 0f;
        }
        return elapsed / duration;
    }

    protected static Color lerp_color(Color from, Color to, float t) {
        return new Color(Mathf.Lerp(from.r, to.r, t), Mathf.Lerp(from.g, to.g, t), Mathf.Lerp(from.b, to.b, t), Mathf.Lerp(from.a, to.a, t));
    }
}
