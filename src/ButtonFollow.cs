/*
 * Moves this object onto the boat's position every frame.
 */
using UnityEngine;

public class ButtonFollow : MonoBehaviour
{
    public Transform boat;
    
    void Update()
    {
        transform.position = boat.position;
    }
}
