/*
 * Holds the jump button state: ClickJ is true between DownONB and UpONB, and PlGO reads it each
 * FixedUpdate.
 */
using UnityEngine;

public class Jump : MonoBehaviour
{
    public bool ClickJ;
    public void DownONB()
    {
        ClickJ = true;
    }
    public void UpONB()
    {
        ClickJ = false;
    }
}
