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
			// Keeps the target, aimed 0.75 above its pivot, at the horizontal centre of the view
			// while keeping its current screen height. SmoothDamp eases the move over about
			// dampTime seconds.
			Vector3 vector = GetComponent<Camera>().WorldToViewportPoint(new Vector3(target.position.x, target.position.y + 0.75f, target.position.z));
			Vector3 vector2 = new Vector3(target.position.x, target.position.y + 0.75f, target.position.z) - GetComponent<Camera>().ViewportToWorldPoint(new Vector3(0.5f, vector.y, vector.z));
			Vector3 vector3 = base.transform.position + vector2;
			base.transform.position = Vector3.SmoothDamp(base.transform.position, vector3, ref velocity, dampTime);
		}
	}
}
