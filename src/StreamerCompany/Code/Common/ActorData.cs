/*
 * Holds an actor's display name and icon sprite, nothing else.
 */
using UnityEngine;

public class ActorData {
    public string name;
    public Sprite icon;
}
