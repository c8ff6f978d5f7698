/*
 * Moves the object back and forth between x = -7.6 and 7.6, flipping its sprite to face its
 * travel, while its speed grows with level time.
 */
using UnityEngine;

public class Airplane : MonoBehaviour
{
    public GameObject spawner;
    private float movespeed = 3f;
    private float timeLimit = 0.01f;

    private bool moveRight = true;

	private void Update()
	{
        // Each 0.01 s of level time adds a 0.05% compound step, with the loop catching up after
        // long frames; 3 becomes about 3.15 after 1 s and passes 15.2 near 32 s.
        while (Time.timeSinceLevelLoad >= timeLimit && movespeed <= 15.2)
        {
            movespeed += movespeed * 0.0005f;
            timeLimit += 0.01f;
        }

        if (transform.position.x > 7.6f)
        {
            moveRight = false;
        }

        if (transform.position.x < -7.6f)
        {
            moveRight = true;
        }

        if (moveRight)
        {
            transform.position = new Vector2(transform.position.x + movespeed * Time.deltaTime, transform.position.y);
            GetComponent<SpriteRenderer>().flipX = false;
        }
        else
        {
            transform.position = new Vector2(transform.position.x - movespeed * Time.deltaTime, transform.position.y);
            GetComponent<SpriteRenderer>().flipX = true;
        }
    }
}
