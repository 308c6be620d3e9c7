/*
 * Click is true between an OnDown call and the next OnUp call.
 */
using UnityEngine;

public class RunRight : MonoBehaviour
{
	public bool Click;

	public void OnDown()
	{
		Click = true;
	}

	public void OnUp()
	{
		Click = false;
	}
}
