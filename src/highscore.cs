/*
 * Shows the saved Highscore every frame, and 0 until Score has stored one.
 */
using UnityEngine;
using UnityEngine.UI;

public class highscore : MonoBehaviour {

    public Text highscoretext;

    void Update()
    {
        highscoretext.text = PlayerPrefs.GetInt("Highscore", 0).ToString();
    }

}
