/*
 * Each frame, turns this object to face the same way as the main camera, with the camera's up as
 * its up, whenever a main camera exists.
 */
using UnityEngine;

public class BillBoard : MonoBehaviour
{
	void Update()
    {
        if (Camera.main != null)
        {
            transform.LookAt(transform.position - Camera.main.transform.rotation * Vector3.back,
                Camera.main.transform.rotation * Vector3.up);
        }
	}
}
