/*
 * When an AirPlane-tagged collider enters this trigger, the BoxSpawnPoint is told to use its left
 * position.
 */
using UnityEngine;

public class RightCollider : MonoBehaviour
{
    void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.tag == "AirPlane")
        {
            FindObjectOfType<BoxSpawnPoint>().LeftPosition();
        }
    }
}
