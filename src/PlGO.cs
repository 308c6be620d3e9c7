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
    /// The parameter hides the Door field. Any staying collider sets NearDoor, and nothing here
    /// sets it back to false.
    /// </summary>
    private void OnTriggerStay(Collider Door)
    {
        NearDoor = true;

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
