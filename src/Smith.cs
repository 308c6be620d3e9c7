/*
 * Shows the smith panel by moving it: the origin is in view, and y 2000 is out of view. Forge
 * toggles the panel while playerActions.Smith is true, and Update forces it out when Smith is
 * false. Page1 to Page3 place it at x 0, 2000 and 4000.
 */
using UnityEngine;

public class Smith : MonoBehaviour
{
    public Transform SmithScreen;
    public PlayerActions playerActions;
    bool Opened;

    private void Update()
    {
        if(playerActions.Smith == false)
        {
            SmithScreen.localPosition = new Vector2(0, 2000);
            Opened = false;
        }
    }
    public void Forge()
    {
        if(playerActions.Smith == true)
        {
            if (Opened == false)
            {
                SmithScreen.localPosition = new Vector2(0, 0);
                Opened = true;
            }
            else {
                SmithScreen.localPosition = new Vector2(0, 2000);
                Opened = false;
            }
        }
    }

    public void Page3()
    {
        SmithScreen.localPosition = new Vector2(4000, 0);
    }
    public void Page2()
    {
        SmithScreen.localPosition = new Vector2(2000, 0);
    }
    public void Page1()
    {
        SmithScreen.localPosition = new Vector2(0, 0);
    }
}
