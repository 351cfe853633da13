/*
 * Plays named sprite animations on the Image of an Actor; Actor.Update calls Update once a frame.
 * Play picks an animation by name and restarts its clock. A looping animation wraps its frame
 * index, and a one-shot stops after its last frame and leaves that sprite showing.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

// plays animations made of sprites on the Image of its actor, speed in frames a second
public class SpriteSheetAnimator {
    /// <summary>
    /// Animations by name; registering a name again replaces the old entry.
    /// </summary>
    public Dictionary<string, SpriteAnimation> _animationList = new Dictionary<string, SpriteAnimation>();
    private SpriteAnimation playing;
    private float play_time;

    public class SpriteAnimation {
        public List<Sprite> sprites;
        /// <summary>
        /// Frames per second, so frame = seconds played × speed.
        /// </summary>
        public double speed;
        public bool loop;
    }

    public void CreateAnimationBySprites(List<Sprite> sprites, string name, double speed, bool loop) {
        SpriteAnimation animation = new SpriteAnimation();
        animation.sprites = sprites;
        animation.speed = speed;
        animation.loop = loop;
        _animationList[name] = animation;
    }

    public void Play(string name) {
        // An unregistered name throws KeyNotFoundException from the dictionary.
        playing = _animationList[name];
        play_time = 0f;
    }

    public void Stop() {
        playing = null;
    }

    public void Update(Actor actor) {
        if (playing == null) {
            return;
        }
        // The frame is taken before the delta is added, so the first Update after Play shows frame
        // 0. Example: speed 10 with 3 sprites at 0.25 s gives frame 2, and at 0.31 s gives frame
        // 3, past the end.
        int frame = (int)(play_time * playing.speed);
        play_time += Time.deltaTime;
        if (frame >= playing.sprites.Count) {
            if (!playing.loop) {
                playing = null;
                return;
            }
            // For a loop, frame 3 of 3 wraps to 0. Without a loop the animation stops, and the
            // Image keeps its last sprite.
            frame %= playing.sprites.Count;
        }
        // The actor must carry an Image component.
        actor.GetComponent<Image>().sprite = playing.sprites[frame];
    }
}
