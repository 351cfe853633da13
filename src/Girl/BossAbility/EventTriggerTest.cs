using UnityEngine;
using UnityEngine.EventSystems;

public class EventTriggerTest : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public void PointerDetectTest() {
        Debug.Log(gameObject.name);
    }

}
