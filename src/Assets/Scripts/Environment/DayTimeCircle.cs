/*
 * Each frame casts a ray from the main camera through the mouse position against the "Floor"
 * layer, draws it for five seconds and logs the hit point and that point divided by ten.
 */
using UnityEngine;

public class ScaledRayCastTest : MonoBehaviour
{
	RaycastHit hit;
	int mask_layer;
	
	void Start()
	{
		mask_layer = LayerMask.NameToLayer("Floor");
	}
	
	void Update()
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		
		Debug.DrawRay(ray.origin, ray.direction * 1000.0f, Color.green, 5.0f);
		
		// NameToLayer gives a layer index, so it is shifted into a one-bit mask for Raycast.
		if (Physics.Raycast(ray, out hit, 1000.0f, 1 << mask_layer))
		{
			Debug.Log(hit.point);
			Vector3 offset = hit.point / 10.0f;
			Debug.Log(offset);
		}
	}
}
