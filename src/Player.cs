/*
 * Moves the player sideways from the Horizontal input axis in physics steps, clamped to ±mapWidth,
 * and reacts to collisions by tag. A Coin shakes the camera, spawns Booat below the player,
 * vibrates, flags the coin and shrinks the player to zero scale. A Bomb spawns a PlusOneSuitcase
 * marker and flags the bomb. A Block spawns a PlusOne marker, flags the block and adds one to
 * CatchNumber, which Score reads each frame.
 */
using UnityEngine;

public class Player : MonoBehaviour {

    public Player movement;

    public float speed = 15f;
    public float mapWidth = 5f;

    public float CatchNumber = 0;
    public int CoinNumber = 0;

    public Rigidbody2D rb;

    public Transform PlusOne;
    public Transform PlusOneSuitcase;
    public Transform Booat;

    public Shake shake;

    void Start()
    {
        rb = GetComponent<Rigidbody2D>();

        // This reads the saved total once, at Start. A later reward that VideoAD writes under the
        // same key doesn't reach this instance.
        CoinNumber = PlayerPrefs.GetInt("CoinNumber", 0);
    }

    void FixedUpdate()
    {
        float hInput = Input.GetAxis("Horizontal");
        // Example: full input 1, fixedDeltaTime 0.02 and speed 15 give a move of 0.3 units per
        // physics step.
        float xMove = hInput * Time.fixedDeltaTime * speed;

        Vector2 position = rb.position + Vector2.right * xMove;
        position.x = Mathf.Clamp(position.x, -mapWidth, mapWidth);
        rb.MovePosition(position);
    }

    void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.collider.tag == "Coin")
        {
            Vector2 vector = transform.position;
            vector.Set(transform.position.x, transform.position.y - 0.75f);
            shake.CamShake();
            Instantiate(Booat, vector, Quaternion.identity);
            Handheld.Vibrate();
            Handheld.Vibrate();
            collision.gameObject.GetComponent<Coin>().DidCollide();
            // Scale zero hides the player. The coin's next Update then destroys it and calls
            // EndGame.
            transform.localScale = new Vector3(0, 0, 0);
        }

        if (collision.collider.tag == "Bomb")
        {
            Vector2 vector = transform.position;
            vector.Set(transform.position.x + 0.5f, 1.1f);
            Instantiate(PlusOneSuitcase, vector, Quaternion.identity);
            collision.gameObject.GetComponent<Bomb>().DidCollide();
        }

        if (collision.collider.tag == "Block")
        {
            Vector2 vector = transform.position;
            vector.Set(transform.position.x + 0.3f, 1.1f);
            Instantiate(PlusOne, vector, Quaternion.identity);
            collision.gameObject.GetComponent<Block>().DidCollide();
            // Score reads this value every frame and stores it as the current score and, when it's
            // higher, as the high score.
            CatchNumber = CatchNumber + 1;
        }
    }
}
