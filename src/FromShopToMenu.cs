/*
 * Loads the scene two build indexes before the active one, which undoes OpenBoatShop's jump.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FromShopToMenu : MonoBehaviour
{
    public void backToMenu()
    {
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex - 2);
    }
}
