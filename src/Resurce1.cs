/*
 * Metal-slot pickup: when an object named Hero enters, it adds 5–9 to Resurs[1] and destroys
 * itself; while inside PILESOS it is pushed at speed 20 along x toward the Hero transform.
 */
using UnityEngine;

public class Resurce1 : MonoBehaviour
{
	public Transform Hero;

	public Inventory inventory;

	private Rigidbody RB;

	private Transform tr;

	private void Start()
	{
		tr = GetComponent<Transform>();
		RB = GetComponent<Rigidbody>();
	}

	private void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.name == "Hero")
		{
			inventory.Resurs[1] += Random.Range(5, 10);
			Destroy(gameObject);
		}
	}

	private void OnTriggerStay(Collider other)
	{
		if (other.gameObject.name == "PILESOS")
		{
			if (Hero.localPosition.x > tr.localPosition.x)
			{
				RB.velocity = Vector3.right * 20f;
			}
			if (Hero.localPosition.x < tr.localPosition.x)
			{
				RB.velocity = Vector3.left * 20f;
			}
		}
	}
}
