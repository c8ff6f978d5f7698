using UnityEngine;

/// <summary>
/// Keeps this object at the player's position each frame.
/// </summary>
public class DeathAnimationsFollow : MonoBehaviour
{
    public Transform Player;

    // Update is called once per frame
    void Update()
    {
        transform.position = Player.position;
    }
}
