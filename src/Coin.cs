/*
 * Falling object that, once DidCollide flags it, removes itself and ends the game through
 * GameManager on its next Update. It starts at a random rotation, gets drag 15 below y 0.75 and is
 * destroyed below y -1.2.
 */
using UnityEngine;

public class Coin : MonoBehaviour
{
    bool didCollide;
    public Rigidbody2D rb;

    public GameObject player;

    public void DidCollide()
    {
        didCollide = true;
    }

    void Start()
    {
        rb.rotation = Random.Range(0f, 360f);
    }

    void Update()
    {
        if (didCollide)
        {
            Destroy(gameObject);
            // The call still runs after Destroy in the same frame, because Destroy removes the
            // object only at the end of the frame.
            FindObjectOfType<GameManager>().EndGame();
        }

        if (transform.position.y < 0.75f)
        {
            rb.drag = 15;
        }

        if (transform.position.y < -1.2f)
        {
            Destroy(gameObject);
        }
    }
}
