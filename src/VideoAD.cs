/*
 * Checks every frame whether the rewardedVideo ad is ready and shows the mark's renderer only
 * while it is. When the ad is ready, WatchVideo starts a coroutine that activates the seven
 * suitcase objects, waits one second and then shows the ad. A finished view adds 10 to the saved
 * CoinNumber, and Player reads that value only when it starts.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Advertisements;

public class VideoAD : MonoBehaviour
{

    public GameObject mark;
    public GameObject suitcase;
    public GameObject suitcase1;
    public GameObject suitcase2;
    public GameObject suitcase3;
    public GameObject suitcase4;
    public GameObject suitcase5;
    public GameObject suitcase6;

    void Update()
    {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            mark.GetComponent<Renderer>().enabled = true;
        }

        else
        {
            mark.GetComponent<Renderer>().enabled = false;
        }

    }

    public void WatchVideo()
    {
        if (Advertisement.IsReady("rewardedVideo"))
        {
            StartCoroutine(VideoRoutine());
        }
    }

    IEnumerator VideoRoutine()
    {
        suitcase.SetActive(true);
        suitcase1.SetActive(true);
        suitcase2.SetActive(true);
        suitcase3.SetActive(true);
        suitcase4.SetActive(true);
        suitcase5.SetActive(true);
        suitcase6.SetActive(true);

        // The suitcases are activated before this wait and stay active whatever the ad result
        // turns out to be.
        yield return new WaitForSeconds(1f);
        // The coins are given only when the ad reports that it was watched to the end.
        Advertisement.Show("rewardedVideo", new ShowOptions
        {
            resultCallback = result =>
            {
                if (result == ShowResult.Finished)
                {
                    // GetInt returns 0 when the key has never been saved, so the first reward
                    // stores 10.
                    PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") + 10);
                }
            }
        });

    }

}
