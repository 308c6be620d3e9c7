/*
 * Shows the mage panel by moving it: the origin is in view, and y 2000 is out of view. Brew
 * toggles the panel while playerActions.Mage is true, and Update forces it out whenever Mage is
 * false. NextPage slides it 2000 units along x per call, and FirstPage returns it to the origin.
 */
using UnityEngine;

public class Mage : MonoBehaviour
{
    public Transform MageScreen;
    public PlayerActions playerActions;
    bool Opened;
    public void NextPage()
    {
        MageScreen.localPosition = new Vector3(MageScreen.localPosition.x + 2000, 0, 0);
    }
    public void FirstPage()
    {
        MageScreen.localPosition = new Vector3(0, 0, 0);
    }

    private void Update()
    {
        if(playerActions.Mage == false)
        {
            MageScreen.localPosition = new Vector3(0, 2000, 0);
            Opened = false;
        }
    }
    public void Brew()
    {
        if (playerActions.Mage == true)
        {
            if (Opened == false)
            {
                MageScreen.localPosition = new Vector3(0, 0, 0);
                Opened = true;
            }
            else
            {
                MageScreen.localPosition = new Vector3(0, 2000, 0);
                Opened = false;
            }
        }
    }
}
