using UnityEngine;

public class BackToMenu : MonoBehaviour
{
    public void backToMenu()
	{
        // Assumes the menu scene sits one index before this scene in build settings.
        UnityEngine.SceneManagement.SceneManager.LoadScene((UnityEngine.SceneManagement.SceneManager.GetActiveScene().buildIndex - 1));
    }
}
