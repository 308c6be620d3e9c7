using UnityEngine;

public class SmoothCameraInTower : MonoBehaviour
{
	public Transform target;

	public float dampTime = 0.15f;

	private Vector3 velocity = Vector3.zero;

	private void FixedUpdate()
	{
		if (target)
		{
			// Same as SmoothCamera but locks the target a quarter of the way up the screen and
			// keeps its current x, so in the tower the camera follows only vertically.
			Vector3 vector = GetComponent<Camera>().WorldToViewportPoint(new Vector3(target.position.x, target.position.y + 0.75f, target.position.z));
			Vector3 vector2 = new Vector3(target.position.x, target.position.y + 0.75f, target.position.z) - GetComponent<Camera>().ViewportToWorldPoint(new Vector3(vector.x, 0.25f, vector.z));
			Vector3 vector3 = base.transform.position + vector2;
			base.transform.position = Vector3.SmoothDamp(base.transform.position, vector3, ref velocity, dampTime);
		}
	}
}
