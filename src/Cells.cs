/*
 * Attached component whose Start and Update hooks are both empty.
 */
using UnityEngine;

public class Cells : MonoBehaviour
{
    void Start()
    {
        
    }

    void Update()
    {
        
    }
}
