using UnityEngine;

// whether the pointer is on this object; a Tooltip on the object shows while it is
public class MouseOnObject : MonoBehaviour {

    public bool mouseOnObject;
}
