using UnityEngine;
using UnityEngine.UI;

public class ShowCoins : MonoBehaviour
{
    public Text showCoins;

    // Update is called once per frame
    void Update()
    {
        // Runs every frame, so the label picks up any change to the coin balance. It shows 0 when
        // nothing has been saved.
        showCoins.text = PlayerPrefs.GetInt("CoinNumber", 0).ToString();
    }
}
