/*
 * Base for every test class: the constructor clears PlayerPrefs, readies an ad with a finished
 * outcome, zeroes the horizontal axis and starts the host, and the helpers send host commands and
 * look up scene objects.
 */
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

public abstract class Play
{
    /// <summary>
    /// A ShopManager field named TanboatStill gives the skin TanBoat, and boatStill gives Boat.
    /// </summary>
    protected static readonly string[] Skins = typeof(ShopManager).GetFields()
        .Where(f => f.Name.EndsWith("boatStill")).Select(f => f.Name.Replace("boatStill", "Boat")).ToArray();

    protected Play()
    {
        PlayerPrefs.DeleteAll();
        Advertisement.SetReady(true);
        Advertisement.SetOutcome(ShowResult.Finished);
        Input.SetAxis("Horizontal", 0f);
        Host.Start();
    }

    protected static void Do(string command) => Assert.True(Host.Execute(command), command);

    /// <summary>
    /// Invariant culture keeps the decimal point, so 0.05 is sent as "0.05" whatever the machine's
    /// locale.
    /// </summary>
    protected static void Wait(float seconds) => Do("wait " + seconds.ToString(CultureInfo.InvariantCulture));

    protected static GameObject Named(string name) => Engine.Objects.Single(go => go.name == name);

    protected static T Find<T>() where T : Object => Object.FindObjectOfType<T>();

    protected static string Label(string name) => Named(name).GetComponent<Text>().text;

    protected static int Scene => UnityEngine.SceneManagement.SceneManager.GetActiveScene().buildIndex;

    protected static void StartRound()
    {
        Do("click GameStart");
        // With the spawner off, only objects the test drops fall during the round.
        Find<BoxSpawner>().enabled = false;
    }

    protected static GameObject Drop(string tag, float x, float y)
    {
        var prefab = Find<BoxSpawner>().blockPrefab.First(p => p.tag == tag);
        return Object.Instantiate(prefab, new Vector3(x, y), Quaternion.identity).gameObject;
    }

    protected static GameObject[] Clones(string name) => Engine.Objects.Where(go => go.name == name + "(Clone)").ToArray();
}
