/*
 * Destroys this object, or its root when destroyRoot is set, deadTime seconds after Awake.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class DeadTime : MonoBehaviour {

    public bool destroyRoot = false;

    public float deadTime = 1.5f;

    void Awake() {
        Destroy(destroyRoot ? transform.root.gameObject : gameObject, deadTime);
    }
}
