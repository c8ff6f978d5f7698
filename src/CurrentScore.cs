/*
 * Shows the saved CurrentScore every frame, and 0 before Score has stored one.
 */
using UnityEngine;
using UnityEngine.UI;

public class CurrentScore : MonoBehaviour
{
    public Text currentscore;

    void Update()
    {
        currentscore.text = PlayerPrefs.GetInt("CurrentScore", 0).ToString();
    }
}
