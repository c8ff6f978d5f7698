/*
 * Shifts the object 1.502 units: RightPosition moves it toward negative x, and LeftPosition toward
 * positive x.
 */
using UnityEngine;

public class BoxSpawnPoint : MonoBehaviour
{
    public void RightPosition()
    {
        transform.position = new Vector2(transform.position.x - 1.502f, transform.position.y);
        Debug.Log("RightPosition");

    }

    public void LeftPosition()
    {

        transform.position = new Vector2(transform.position.x + 1.502f, transform.position.y);
        Debug.Log("LeftPosition");

    }
}
