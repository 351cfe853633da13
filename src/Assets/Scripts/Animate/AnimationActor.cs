/*
 * Plays a sprite-sheet animation that is built from sprites under anim_name on the first play and
 * reused afterwards.
 */
using UnityEngine;
using System.Collections.Generic;

public class AnimationActor : Actor {
	public List<Sprite> sprites;
	public string anim_name;
	public double speed = 1;
	public void play(){
		if (!spriteSheet._animationList.ContainsKey (anim_name)) {
			spriteSheet.CreateAnimationBySprites (sprites, anim_name, speed, false);
		}
		spriteSheet.Play (anim_name);
	}
	public void stop(){
		spriteSheet.Stop ();
	}
}
