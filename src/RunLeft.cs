/*
 * ClickL is true between an ODown call and the next OUp call.
 */
using UnityEngine;

public class RunLeft : MonoBehaviour
{
	public bool ClickL;

	public void ODown()
	{
		ClickL = true;
	}

	public void OUp()
	{
		ClickL = false;
	}
}
