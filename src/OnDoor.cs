/*
 * Holds a PlGO reference; its Update is empty, so it adds no behaviour.
 */
using UnityEngine;

public class OnDoor : MonoBehaviour
{
    public PlGO PlGO;

    void Update()
    {

    }
}
