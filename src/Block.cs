/*
 * A falling block starts with a random tilt and is destroyed once DidCollide flags it, or once it
 * sinks below y = -1.2.
 */
using UnityEngine;

public class Block : MonoBehaviour
{
    private bool didCollide;
    public Rigidbody2D rb;
    public Transform splash;

    private void Start()
    {
        rb.rotation = Random.Range(-30f, 30f);
    }

	public void DidCollide()
	{
        didCollide = true;
    }

	void Update()
	{
        if (didCollide)
        {
            Destroy(gameObject);
        }

        // Below 0.75 it ends the game on every frame and gets heavy drag, so it sinks slowly.
        if (transform.position.y < 0.75f)
        {
            FindObjectOfType<GameManager>().EndGame();
            rb.drag = 15f;
        }

        if (transform.position.y < -1.2f)
		{
            Destroy(gameObject);
        }
        
    }
}
