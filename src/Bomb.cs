/*
 * Works like a block, but being hit adds one to the saved coin count, and dropping below 0.75 only
 * slows it.
 */
using UnityEngine;

public class Bomb : MonoBehaviour
{
    private bool didCollide;
    public Rigidbody2D rb;

    public int CoinNumber;
    public Transform PlusOne;

    public void DidCollide()
	{
        // A missing key reads as 0, so the first collect stores 1.
        PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") + 1);
        didCollide = true;
    }
    private void Start()
    {
        rb.rotation = Random.Range(0f, 360f);
    }

    void Update()
    {
        if (didCollide)
        {
            Destroy(gameObject);
        }

        if (transform.position.y < 0.75f)
        {
            rb.drag = 15f;
        }

        if (transform.position.y < -1.2f)
        {
            Destroy(gameObject);
        }
    }
}
