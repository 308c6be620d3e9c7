/*
 * Each physics step, SmoothDamp eases the camera so the target, raised 0.75 units, sits at the
 * horizontal center of the view; the target's own viewport height is kept, so only x is chased.
 */
using UnityEngine;

public class SmoothCamera : MonoBehaviour
{
	public Transform target;

	public float dampTime = 0.15f;

	private Vector3 velocity = Vector3.zero;

	private void FixedUpdate()
	{
		if (target)
		{
			Vector3 point = GetComponent<Camera>().WorldToViewportPoint(new Vector3(target.position.x, target.position.y + 0.75f, target.position.z));
			Vector3 delta = new Vector3(target.position.x, target.position.y + 0.75f, target.position.z) - GetComponent<Camera>().ViewportToWorldPoint(new Vector3(0.5f, point.y, point.z));
			Vector3 destination = transform.position + delta;
			transform.position = Vector3.SmoothDamp(transform.position, destination, ref velocity, dampTime);
		}
	}
}
