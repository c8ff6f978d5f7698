/*
 * When a Block-tagged collider enters this trigger, the game ends and the referenced Player stops
 * moving.
 */
using UnityEngine;

public class Collision : MonoBehaviour {

    public Player movement;

    void OnTriggerEnter2D (Collider2D collisionInfo)
    {
        if (collisionInfo.tag == "Block")
        {
            FindObjectOfType<GameManager>().EndGame();
            movement.enabled = false;
        }
    }
}
