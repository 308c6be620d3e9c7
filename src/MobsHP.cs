/*
 * Declares a TextMesh field and an HPdamaged method whose body is empty.
 */
using UnityEngine;

public class MobsHP : MonoBehaviour {
    TextMesh txt;
    void HPdamaged()
    {
        
    }

}
