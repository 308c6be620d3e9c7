using UnityEngine;

public class PlGO : MonoBehaviour
{

    public bool NearDoor;
    public RunRight RunRight;
    public Collider Door;
    public PlayerActions PlayerActions;
    public Jump Jump;
    public RunLeft RunLeft;
    /// <summary>
    /// NearDoor is true while the hero stays in the Door collider, and false again once he leaves it.
    /// </summary>
    private void OnTriggerStay(Collider col)
    {
        if (col == Door)
        {
            NearDoor = true;
        }
    }
    private void OnTriggerExit(Collider col)
    {
        if (col == Door)
        {
            NearDoor = false;
        }
    }
    /// <summary>
    /// Button flags are polled in FixedUpdate, so movement and jump run each physics step while a
    /// button is held.
    /// </summary>
    private void FixedUpdate()
    {
        if (RunRight.Click)
        {
            PlayerActions.WalkRight();
        }
        if (Jump.ClickJ)
        {
            PlayerActions.Jump();

        }
        if (RunLeft.ClickL)
        {
            PlayerActions.WalkLeft();
        }
    }
}
