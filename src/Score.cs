/*
 * Every frame this shows the Player's CatchNumber rounded to a whole number and saves it as
 * CurrentScore. It raises the saved Highscore whenever the count exceeds it.
 */
using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour {

    public Text scoreText;

    void Update () {
        scoreText.text = FindObjectOfType<Player>().CatchNumber.ToString("0");
        PlayerPrefs.SetInt("CurrentScore", (int)FindObjectOfType<Player>().CatchNumber);

        if ((int)FindObjectOfType<Player>().CatchNumber > PlayerPrefs.GetInt("Highscore", 0))
        {
            PlayerPrefs.SetInt("Highscore", (int)FindObjectOfType<Player>().CatchNumber);
        }

    }
}
