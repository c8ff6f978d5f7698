/*
 * Opens the boat shop before each test and checks buying and selecting skins through their buttons
 * and the prefs they write: a purchase takes the exact price only when coins suffice, selecting
 * writes 1 for one skin and 0 for every other, and the choice carries into the next round.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class ShopTests : Play
{
    public ShopTests() => Do("click BoatShop");

    [Fact]
    public void BuyingTakesThePriceOnlyWithEnoughCoinsAndSelectingIsExclusive()
    {
        PlayerPrefs.SetInt("CoinNumber", 14);
        // A skin not yet bought can't be selected, so the click fails and the key stays unset,
        // read back as the default -1.
        Assert.False(Host.Execute("click TanBoatSelected"));
        Assert.Equal(-1, PlayerPrefs.GetInt("TanBoatIsSelected", -1));
        // TanBoat costs 5, leaving 9 of 14, and a second click fails because its buy button is now
        // hidden; 9 coins don't buy GreenBoat, so that click changes nothing.
        Do("click TanBoatBought");
        Assert.False(Host.Execute("click TanBoatBought"));
        Assert.Equal(9, PlayerPrefs.GetInt("CoinNumber"));
        Assert.Equal(1, PlayerPrefs.GetInt("TanBoatIsBought"));
        Assert.False(Named("TanboatBought").activeSelf);
        Assert.True(Named("TanboatSelectButton").activeSelf);
        Assert.Equal("9", Label("Coins"));

        Do("click GreenBoatBought");
        Assert.Equal(9, PlayerPrefs.GetInt("CoinNumber"));
        Assert.Equal(0, PlayerPrefs.GetInt("GreenBoatIsBought"));
        Assert.True(Named("GreenboatBought").activeSelf);
        Assert.False(Named("GreenboatSelectButton").activeSelf);

        PlayerPrefs.SetInt("SuperBoatIsSelected", 1);
        PlayerPrefs.SetInt("BoatIsSelected", 1);
        Do("click TanBoatSelected");
        Assert.Equal(new[] { "TanBoat" }, Skins.Where(s => PlayerPrefs.GetInt(s + "IsSelected", -1) == 1));
        Assert.All(Skins.Where(s => s != "TanBoat"), s => Assert.Equal(0, PlayerPrefs.GetInt(s + "IsSelected", -1)));
    }

    [Fact]
    public void EverySkinsBuyAndSelectWriteItsOwnKeysAndButtonsAndTakeExactlyThePriceChecked()
    {
        var prices = new Dictionary<string, int>();
        foreach (var skin in Skins.Skip(1))
        {
            // UI objects use the skin name with Boat lower-cased, as in TanboatBought and
            // TanboatSelectButton.
            var field = skin.Replace("Boat", "boat");
            PlayerPrefs.SetInt("CoinNumber", 150);
            Do("click " + skin + "Bought");
            // Each price is what a purchase takes from 150 coins; the second pass checks it
            // exactly, since one coin short buys nothing and the exact amount buys and leaves 0.
            prices[skin] = 150 - PlayerPrefs.GetInt("CoinNumber");
            Assert.True(prices[skin] > 0, skin);
            Assert.Equal(1, PlayerPrefs.GetInt(skin + "IsBought"));
            Assert.False(Named(field + "Bought").activeSelf, skin);
            Assert.True(Named(field + "SelectButton").activeSelf, skin);
        }
        // Leaving and reopening the shop reloads it before the second pass.
        Do("click backToMenu");
        Do("click BoatShop");
        foreach (var skin in Skins.Skip(1))
        {
            PlayerPrefs.SetInt(skin + "IsBought", 0);
            PlayerPrefs.SetInt("CoinNumber", prices[skin] - 1);
            Do("click " + skin + "Bought");
            Assert.Equal(prices[skin] - 1, PlayerPrefs.GetInt("CoinNumber"));
            PlayerPrefs.SetInt("CoinNumber", prices[skin]);
            Do("click " + skin + "Bought");
            Assert.Equal(1, PlayerPrefs.GetInt(skin + "IsBought"));
            Assert.Equal(0, PlayerPrefs.GetInt("CoinNumber"));
        }
        foreach (var skin in Skins)
        {
            foreach (var other in Skins)
            {
                // Every skin, the clicked one included, is marked selected first, so the click
                // must write 0 to each other skin's key rather than leave it.
                PlayerPrefs.SetInt(other + "IsSelected", 1);
            }
            Do("click " + skin + "Selected");
            Assert.All(Skins, s => Assert.Equal(s == skin ? 1 : 0, PlayerPrefs.GetInt(s + "IsSelected", -1)));
        }
    }

    [Fact]
    public void TheSkinBoughtAndSelectedInTheShopPlaysTheNextRound()
    {
        PlayerPrefs.SetInt("CoinNumber", 5);
        Do("click TanBoatBought");
        Do("click TanBoatSelected");
        Do("click backToMenu");
        Do("click GameStart");
        Assert.Same(Named("tanboat").GetComponent<Player>(), Find<Player>());
        Assert.False(Named("boat").activeSelf);
    }
}
