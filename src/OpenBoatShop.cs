/*
 * Logs a message and loads the scene two build indexes after the active one. FromShopToMenu jumps
 * back by the same two.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class OpenBoatShop : MonoBehaviour
{
    public void BoatShop()
    {
        Debug.Log("Works");
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex + 2);

    }
}
