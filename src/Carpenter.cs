/*
 * Toggles the carpenter screen between on-screen and 2000 units up through Open, which works only
 * while playerActions.Carpenter is set; Update pushes the screen away whenever that flag is off.
 */
using UnityEngine;

public class Carpenter : MonoBehaviour {

    bool OpenCarpenter;
    public Transform CarpenterScreen;
    public PlayerActions playerActions;
    public void Open()
    {
        if (!OpenCarpenter && playerActions.Carpenter)
        {
            CarpenterScreen.localPosition = new Vector3(0,0,0);
            OpenCarpenter = true;
        }
        else if(OpenCarpenter && playerActions.Carpenter)
        {
            CarpenterScreen.localPosition = new Vector3(0, 2000, 0);
            OpenCarpenter = false;
        }
    }

    void Update()
    {
        if(!playerActions.Carpenter) CarpenterScreen.localPosition = new Vector3(0, 2000, 0);
    }
}
