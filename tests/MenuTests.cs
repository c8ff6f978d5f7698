/*
 * Drives the main menu through the host and checks what it shows for the prefs: the coin and
 * best-score labels, the scene buttons, the exclamation marker for an affordable unbought skin,
 * the selected boat skin, and the rewarded-video button. Each test starts from the clean state the
 * Play constructor sets, changes prefs or ad outcomes, then lets simulated time pass with Wait
 * before asserting, so the scene has frames in which to react.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using Xunit;

public class MenuTests : Play
{
    static bool Marker => Named("Exclam").GetComponent<SpriteRenderer>().enabled;

    /// <summary>
    /// Restarts the host and runs a few frames, so the menu reads the prefs just set as a freshly
    /// loaded scene would; the marker tests use it after changing several keys.
    /// </summary>
    static void Reload()
    {
        Host.Start();
        Wait(0.05f);
    }

    [Fact]
    public void LabelsShowSavedCoinsAndBestScore()
    {
        Assert.Equal("0", Label("Coins"));
        Assert.Equal("0", Label("Highscore"));
        PlayerPrefs.SetInt("CoinNumber", 12);
        PlayerPrefs.SetInt("Highscore", 7);
        Wait(0.05f);
        Assert.Equal("12", Label("Coins"));
        Assert.Equal("7", Label("Highscore"));
    }

    [Fact]
    public void ButtonsMoveBetweenScenes()
    {
        Do("click BoatShop");
        Assert.Equal(2, Scene);
        Do("click backToMenu");
        Assert.Equal(0, Scene);
        StartRound();
        Assert.Equal(1, Scene);
        // During a round the back button can't be clicked, so Execute reports failure instead of
        // switching scene; only after EndGame does the same click return to the menu.
        Assert.False(Host.Execute("click backToMenu"));
        Find<GameManager>().EndGame();
        Wait(0.05f);
        Do("click backToMenu");
        Assert.Equal(0, Scene);
    }

    [Fact]
    public void MarkerShowsWhileAnUnboughtSkinIsAffordable()
    {
        Wait(0.05f);
        Assert.False(Marker);
        PlayerPrefs.SetInt("CoinNumber", 5);
        Wait(0.05f);
        Assert.True(Marker);

        // Skip(1) leaves out the first skin, which these tests never buy. Every other skin is
        // bought except PurpleCamoBoat, so the marker depends on its price alone: 64 coins keep it
        // off, 65 turn it on, and once it is bought too, no coin count shows it.
        foreach (var skin in Skins.Skip(1))
        {
            PlayerPrefs.SetInt(skin + "IsBought", skin == "PurpleCamoBoat" ? 0 : 1);
        }
        PlayerPrefs.SetInt("CoinNumber", 64);
        Reload();
        Assert.False(Marker);
        PlayerPrefs.SetInt("CoinNumber", 65);
        Reload();
        Assert.True(Marker);
        PlayerPrefs.SetInt("PurpleCamoBoatIsBought", 1);
        PlayerPrefs.SetInt("CoinNumber", 1000);
        Reload();
        Assert.False(Marker);
    }

    [Fact]
    public void EachSkinsMarkerCheckReadsItsOwnKeyAtItsPrice()
    {
        for (int i = 1; i < Skins.Length; i++)
        {
            PlayerPrefs.DeleteAll();
            foreach (var skin in Skins.Skip(1))
            {
                PlayerPrefs.SetInt(skin + "IsBought", skin == Skins[i] ? 0 : 1);
            }
            // Skin i is expected to cost 5 * i coins, so for i = 3 the marker stays off at 14 and
            // comes on at 15; DeleteAll at the start of each pass clears the last skin's flags.
            PlayerPrefs.SetInt("CoinNumber", 5 * i - 1);
            Reload();
            Assert.False(Marker, Skins[i]);
            PlayerPrefs.SetInt("CoinNumber", 5 * i);
            Reload();
            Assert.True(Marker, Skins[i]);
        }
    }

    [Fact]
    public void OnlyTheSelectedSkinShowsOnTheMenuAndPlays()
    {
        Wait(0.05f);
        Assert.True(Named("boat").activeSelf);
        PlayerPrefs.SetInt("GreenBoatIsSelected", 1);
        Wait(0.05f);
        Assert.Equal(new[] { "greenboat" }, Engine.Objects.Where(go => go.name.EndsWith("boat") && go.activeSelf).Select(go => go.name));

        StartRound();
        var boats = Engine.Objects.Where(go => go.GetComponent<Player>() != null).ToArray();
        // All thirty Player boats exist in the round, but only the selected one is active, is the
        // one Find returns and is moved by the axis.
        Assert.Equal(30, boats.Length);
        Assert.Equal(new[] { "greenboat" }, boats.Where(go => go.activeSelf).Select(go => go.name));
        Assert.Same(Named("greenboat").GetComponent<Player>(), Find<Player>());
        Do("axis 1");
        Wait(0.2f);
        Assert.True(Named("greenboat").transform.position.x > 1f);
    }

    [Fact]
    public void EverySkinsSelectionShowsOnlyThatBoatAfterAnyNeighbour()
    {
        // Going through the skins forwards and then reversed makes each selection follow both of
        // its neighbours, so a boat left showing by the previous selection fails the check.
        foreach (var order in new[] { Skins, Skins.Reverse().ToArray() })
        {
            foreach (var skin in order)
            {
                foreach (var other in Skins)
                {
                    PlayerPrefs.SetInt(other + "IsSelected", other == skin ? 1 : 0);
                }
                Wait(0.05f);
                var shown = Engine.Objects.Where(go => go.name.EndsWith("boat") && go.activeSelf).Select(go => go.name);
                Assert.Equal(new[] { skin.ToLower() }, shown);
            }
        }
    }

    [Fact]
    public void RewardedVideoAddsTenCoinsASecondAfterTheSuitcasesShowOnlyWhenWatchedToTheEnd()
    {
        // Collected before the video plays, while the suitcases are still hidden, so the count
        // below can see them turn active.
        var suitcases = Engine.Objects.Where(go => go.name.StartsWith("suitcase")).ToArray();
        PlayerPrefs.SetInt("CoinNumber", 5);
        Wait(0.05f);
        Assert.True(Named("VideoMark").GetComponent<Renderer>().enabled);
        // A skipped video pays nothing; a finished one shows seven suitcases at once but keeps the
        // coins at 5 for about a second before adding ten: still 5 after 0.9 s, 15 after 1.05 s.
        Advertisement.SetOutcome(ShowResult.Skipped);
        Do("click WatchVideo");
        Wait(1.1f);
        Assert.Equal(5, PlayerPrefs.GetInt("CoinNumber"));
        Advertisement.SetOutcome(ShowResult.Finished);
        Do("click WatchVideo");
        Assert.Equal(7, suitcases.Count(s => s.activeSelf));
        Assert.Equal("5", Label("Coins"));
        Wait(0.9f);
        Assert.Equal(5, PlayerPrefs.GetInt("CoinNumber"));
        Wait(0.15f);
        Assert.Equal(15, PlayerPrefs.GetInt("CoinNumber"));
        Assert.Equal("15", Label("Coins"));
    }

    [Fact]
    public void NoVideoWhileNoAdIsReady()
    {
        Advertisement.SetReady(false);
        Wait(0.05f);
        Assert.False(Named("VideoMark").GetComponent<Renderer>().enabled);
        Do("click WatchVideo");
        Wait(1.5f);
        Assert.Equal(0, PlayerPrefs.GetInt("CoinNumber"));
        Assert.DoesNotContain(Engine.Objects, go => go.name.StartsWith("suitcase") && go.activeSelf);
    }
}
