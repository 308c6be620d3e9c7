/*
 * Shows or hides this object's sprite through Staned and NotStan, using the renderer fetched in
 * Start.
 */
using UnityEngine;

public class Stan : MonoBehaviour
{
	private SpriteRenderer SR;

	private void Start()
	{
		SR = GetComponent<SpriteRenderer>();
	}

	public void Staned()
	{
		SR.enabled = true;
	}

	public void NotStan()
	{
		SR.enabled = false;
	}
}
