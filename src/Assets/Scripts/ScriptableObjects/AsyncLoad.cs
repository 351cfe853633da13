/*
 * Registers this component in Globals.asyncLoad as soon as it wakes, so other code can reach it
 * there.
 */
using UnityEngine;

public class AsyncLoad : MonoBehaviour {

    void Awake() {
        Globals.asyncLoad = this;
    }
}
