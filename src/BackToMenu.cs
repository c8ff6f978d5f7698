/*
 * Loads the scene one build index before the active scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class BackToMenu : MonoBehaviour
{
    public void backToMenu()
	{
        SceneManager.LoadScene(SceneManager.GetActiveScene().buildIndex - 1);
    }
}
