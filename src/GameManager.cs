/*
 * Ends a round by disabling both Player components, the Airplane, the BoxSpawner and the left and
 * right controls, then showing the death screen.
 */
using UnityEngine;

public class GameManager : MonoBehaviour {

    public Player movement;
    public Player movement1;

    public GameObject DeathScreen;

    public Airplane Airplane;
    public BoxSpawner spawner;

    public MoveLeft left;
    public MoveRight right;

    public GameObject boat;
    public GameObject Tanboat;

    public float slowDown = 10f;

    /// <summary>
    /// Coin and Collision can both call this, and repeating it only sets the same flags again.
    /// </summary>
    public void EndGame()
    {
        movement.enabled = false;
        movement1.enabled = false;
        Airplane.enabled = false;
        spawner.enabled = false;
        left.enabled = false;
        right.enabled = false;
        DeathScreen.SetActive(true);
    }
}
