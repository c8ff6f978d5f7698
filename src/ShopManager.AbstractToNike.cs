/*
 * Runs the shop's buy and select actions for boat skins, keeping every bit of state in Unity
 * PlayerPrefs. A buy method checks the integer under "CoinNumber" against a fixed price, deducts
 * it, marks the boat's IsBought key as 1, then hides the buy GameObject and shows the select
 * button. Prices in this file rise by 5 per boat, from 100 for Colored up to 140 for Nike. A
 * select method writes 1 to the chosen boat's IsSelected key and 0 to the 29 other IsSelected
 * keys, so only the chosen key among those thirty holds 1.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;



public partial class ShopManager : MonoBehaviour
{
    /// <summary>
    /// Selects the Abstract boat by raising its flag and clearing the other 29 IsSelected keys. The
    /// list of cleared keys is the whole mechanism that keeps one choice, so a boat key added to
    /// the set must be cleared here and in every other selection method, or two keys could hold 1
    /// at once.
    /// </summary>
    public void AbstractBoatSelected()
    {
        // The own key is written before the clears; this only works because the list below never
        // names AbstractBoatIsSelected, and adding it there would reset the new choice to 0.
        PlayerPrefs.SetInt("AbstractBoatIsSelected", 1);
        // The unprefixed BoatIsSelected key is cleared like the coloured ones, so choosing this
        // boat also deselects that one.
        PlayerPrefs.SetInt("BoatIsSelected", 0);
        PlayerPrefs.SetInt("TanBoatIsSelected", 0);
        PlayerPrefs.SetInt("GreenBoatIsSelected", 0);
        PlayerPrefs.SetInt("OrangeBoatIsSelected", 0);
        PlayerPrefs.SetInt("RedBoatIsSelected", 0);
        PlayerPrefs.SetInt("PurpleBoatIsSelected", 0);
        PlayerPrefs.SetInt("EmeraldBoatIsSelected", 0);
        PlayerPrefs.SetInt("GoldBoatIsSelected", 0);
        PlayerPrefs.SetInt("MixedRedGreenBoatIsSelected", 0);
        PlayerPrefs.SetInt("CamoBoatIsSelected", 0);
        PlayerPrefs.SetInt("WhiteTigerBoatIsSelected", 0);
        PlayerPrefs.SetInt("DeliriousBoatIsSelected", 0);
        PlayerPrefs.SetInt("GucciBoatIsSelected", 0);
        PlayerPrefs.SetInt("PurpleCamoBoatIsSelected", 0);
        PlayerPrefs.SetInt("TigerBoatIsSelected", 0);
        PlayerPrefs.SetInt("HappyBoatIsSelected", 0);
        PlayerPrefs.SetInt("IceBoatIsSelected", 0);
        PlayerPrefs.SetInt("VanossBoatIsSelected", 0);
        PlayerPrefs.SetInt("ColoredBoatIsSelected", 0);
        PlayerPrefs.SetInt("AsiimovBoatIsSelected", 0);
        PlayerPrefs.SetInt("YeezyBoatIsSelected", 0);
        PlayerPrefs.SetInt("GhostBoatIsSelected", 0);
        PlayerPrefs.SetInt("AngryBoatIsSelected", 0);
        PlayerPrefs.SetInt("ZombieBoatIsSelected", 0);
        PlayerPrefs.SetInt("DarkBoatIsSelected", 0);
        PlayerPrefs.SetInt("VolcanoBoatIsSelected", 0);
        PlayerPrefs.SetInt("NikeBoatIsSelected", 0);
        PlayerPrefs.SetInt("BalBoatIsSelected", 0);
        PlayerPrefs.SetInt("SuperBoatIsSelected", 0);
    }




    /// <summary>
    /// Buys the Colored boat for 100 coins; with fewer coins the method returns without changing
    /// anything or logging, and it does not select the boat.
    /// </summary>
    public void ColoredBoatBought()
    {
        // PlayerPrefs.GetInt returns 0 when the key has never been written, so a profile with no
        // CoinNumber saved fails this check for every price here.
        if (PlayerPrefs.GetInt("CoinNumber") >= 100)
        {
            // This log is reached only on a purchase that goes through, since it sits inside the
            // affordability check.
            Debug.Log("is clicked");
            // The balance is read a second time and reduced by the same price tested above; for
            // example 130 coins becomes 30.
            PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 100);

            // Nothing in this method reads ColoredBoatIsBought, so the check above depends only on
            // coins, not on whether the boat was already owned.
            PlayerPrefs.SetInt("ColoredBoatIsBought", 1);
            // Swaps the shop UI for this boat: the buy object is deactivated and the select button
            // activated, which is the only visible result of the purchase.
            ColoredboatBought.SetActive(false);
            ColoredboatSelectButton.SetActive(true);

        }
    }
    /// <summary>
    /// Selects the Colored boat; like every selection method in this file it writes 1 to its own
    /// key and 0 to the other 29, and it does not check ColoredBoatIsBought.
    /// </summary>
    public void ColoredBoatSelected()
    {
        PlayerPrefs.SetInt("ColoredBoatIsSelected", 1);
        PlayerPrefs.SetInt("BoatIsSelected", 0);
        PlayerPrefs.SetInt("TanBoatIsSelected", 0);
        PlayerPrefs.SetInt("GreenBoatIsSelected", 0);
        PlayerPrefs.SetInt("OrangeBoatIsSelected", 0);
        PlayerPrefs.SetInt("RedBoatIsSelected", 0);
        PlayerPrefs.SetInt("PurpleBoatIsSelected", 0);
        PlayerPrefs.SetInt("EmeraldBoatIsSelected", 0);
        PlayerPrefs.SetInt("GoldBoatIsSelected", 0);
        PlayerPrefs.SetInt("MixedRedGreenBoatIsSelected", 0);
        PlayerPrefs.SetInt("CamoBoatIsSelected", 0);
        PlayerPrefs.SetInt("WhiteTigerBoatIsSelected", 0);
        PlayerPrefs.SetInt("DeliriousBoatIsSelected", 0);
        PlayerPrefs.SetInt("GucciBoatIsSelected", 0);
        PlayerPrefs.SetInt("PurpleCamoBoatIsSelected", 0);
        PlayerPrefs.SetInt("TigerBoatIsSelected", 0);
        PlayerPrefs.SetInt("HappyBoatIsSelected", 0);
        PlayerPrefs.SetInt("IceBoatIsSelected", 0);
        PlayerPrefs.SetInt("VanossBoatIsSelected", 0);
        PlayerPrefs.SetInt("AbstractBoatIsSelected", 0);
        PlayerPrefs.SetInt("AsiimovBoatIsSelected", 0);
        PlayerPrefs.SetInt("YeezyBoatIsSelected", 0);
        PlayerPrefs.SetInt("GhostBoatIsSelected", 0);
        PlayerPrefs.SetInt("AngryBoatIsSelected", 0);
        PlayerPrefs.SetInt("ZombieBoatIsSelected", 0);
        PlayerPrefs.SetInt("DarkBoatIsSelected", 0);
        PlayerPrefs.SetInt("VolcanoBoatIsSelected", 0);
        PlayerPrefs.SetInt("NikeBoatIsSelected", 0);
        PlayerPrefs.SetInt("BalBoatIsSelected", 0);
        PlayerPrefs.SetInt("SuperBoatIsSelected", 0);
    }



    /// <summary>
    /// Buys the Asiimov boat for 105 coins; a balance of 104 fails the check and leaves coins,
    /// flags and buttons unchanged.
    /// </summary>
    public void AsiimovBoatBought()
    {
        // The comparison is inclusive, so exactly 105 coins is enough and leaves a balance of 0.
        if (PlayerPrefs.GetInt("CoinNumber") >= 105)
        {
            Debug.Log("is clicked");
            // Deducting after the check keeps CoinNumber from going negative through this method;
            // for example 200 coins becomes 95.
            PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 105);

            // The owned flag is written only after the coins have been taken, in the same branch,
            // so a failed check never marks the boat bought.
            PlayerPrefs.SetInt("AsiimovBoatIsBought", 1);
            // Hides the Asiimov buy object and shows its select button so the player can then call
            // AsiimovBoatSelected.
            AsiimovboatBought.SetActive(false);
            AsiimovboatSelectButton.SetActive(true);

        }
    }
    /// <summary>
    /// Selects the Asiimov boat, setting AsiimovBoatIsSelected to 1 and clearing every other
    /// IsSelected key, including ColoredBoatIsSelected.
    /// </summary>
    public void AsiimovBoatSelected()
    {
        PlayerPrefs.SetInt("AsiimovBoatIsSelected", 1);
        PlayerPrefs.SetInt("BoatIsSelected", 0);
        PlayerPrefs.SetInt("TanBoatIsSelected", 0);
        PlayerPrefs.SetInt("GreenBoatIsSelected", 0);
        PlayerPrefs.SetInt("OrangeBoatIsSelected", 0);
        PlayerPrefs.SetInt("RedBoatIsSelected", 0);
        PlayerPrefs.SetInt("PurpleBoatIsSelected", 0);
        PlayerPrefs.SetInt("EmeraldBoatIsSelected", 0);
        PlayerPrefs.SetInt("GoldBoatIsSelected", 0);
        PlayerPrefs.SetInt("MixedRedGreenBoatIsSelected", 0);
        PlayerPrefs.SetInt("CamoBoatIsSelected", 0);
        PlayerPrefs.SetInt("WhiteTigerBoatIsSelected", 0);
        PlayerPrefs.SetInt("DeliriousBoatIsSelected", 0);
        PlayerPrefs.SetInt("GucciBoatIsSelected", 0);
        PlayerPrefs.SetInt("PurpleCamoBoatIsSelected", 0);
        PlayerPrefs.SetInt("TigerBoatIsSelected", 0);
        PlayerPrefs.SetInt("HappyBoatIsSelected", 0);
        PlayerPrefs.SetInt("IceBoatIsSelected", 0);
        PlayerPrefs.SetInt("VanossBoatIsSelected", 0);
        PlayerPrefs.SetInt("AbstractBoatIsSelected", 0);
        PlayerPrefs.SetInt("ColoredBoatIsSelected", 0);
        PlayerPrefs.SetInt("YeezyBoatIsSelected", 0);
        PlayerPrefs.SetInt("GhostBoatIsSelected", 0);
        PlayerPrefs.SetInt("AngryBoatIsSelected", 0);
        PlayerPrefs.SetInt("ZombieBoatIsSelected", 0);
        PlayerPrefs.SetInt("DarkBoatIsSelected", 0);
        PlayerPrefs.SetInt("VolcanoBoatIsSelected", 0);
        PlayerPrefs.SetInt("NikeBoatIsSelected", 0);
        PlayerPrefs.SetInt("BalBoatIsSelected", 0);
        PlayerPrefs.SetInt("SuperBoatIsSelected", 0);
    }



    /// <summary>
    /// Buys the Yeezy boat for 110 coins; with 110 coins the purchase succeeds and the balance
    /// drops to 0, while 109 does nothing.
    /// </summary>
    public void YeezyBoatBought()
    {
        if (PlayerPrefs.GetInt("CoinNumber") >= 110)
        {
            Debug.Log("is clicked");
            // Reads the current balance again rather than reusing the checked value, then
            // subtracts 110; for example 150 becomes 40.
            PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 110);

            // Sets YeezyBoatIsBought to 1 after the coins are removed, so the owned flag and the
            // deduction always come together.
            PlayerPrefs.SetInt("YeezyBoatIsBought", 1);
            // Deactivates the Yeezy buy object and activates its select button.
            YeezyboatBought.SetActive(false);
            YeezyboatSelectButton.SetActive(true);

        }
    }
    /// <summary>
    /// Selects the Yeezy boat; the cleared list skips only YeezyBoatIsSelected itself, which is set
    /// to 1 first.
    /// </summary>
    public void YeezyBoatSelected()
    {
        PlayerPrefs.SetInt("YeezyBoatIsSelected", 1);
        PlayerPrefs.SetInt("BoatIsSelected", 0);
        PlayerPrefs.SetInt("TanBoatIsSelected", 0);
        PlayerPrefs.SetInt("GreenBoatIsSelected", 0);
        PlayerPrefs.SetInt("OrangeBoatIsSelected", 0);
        PlayerPrefs.SetInt("RedBoatIsSelected", 0);
        PlayerPrefs.SetInt("PurpleBoatIsSelected", 0);
        PlayerPrefs.SetInt("EmeraldBoatIsSelected", 0);
        PlayerPrefs.SetInt("GoldBoatIsSelected", 0);
        PlayerPrefs.SetInt("MixedRedGreenBoatIsSelected", 0);
        PlayerPrefs.SetInt("CamoBoatIsSelected", 0);
        PlayerPrefs.SetInt("WhiteTigerBoatIsSelected", 0);
        PlayerPrefs.SetInt("DeliriousBoatIsSelected", 0);
        PlayerPrefs.SetInt("GucciBoatIsSelected", 0);
        PlayerPrefs.SetInt("PurpleCamoBoatIsSelected", 0);
        PlayerPrefs.SetInt("TigerBoatIsSelected", 0);
        PlayerPrefs.SetInt("HappyBoatIsSelected", 0);
        PlayerPrefs.SetInt("IceBoatIsSelected", 0);
        PlayerPrefs.SetInt("VanossBoatIsSelected", 0);
        PlayerPrefs.SetInt("AbstractBoatIsSelected", 0);
        PlayerPrefs.SetInt("ColoredBoatIsSelected", 0);
        PlayerPrefs.SetInt("AsiimovBoatIsSelected", 0);
        PlayerPrefs.SetInt("GhostBoatIsSelected", 0);
        PlayerPrefs.SetInt("AngryBoatIsSelected", 0);
        PlayerPrefs.SetInt("ZombieBoatIsSelected", 0);
        PlayerPrefs.SetInt("DarkBoatIsSelected", 0);
        PlayerPrefs.SetInt("VolcanoBoatIsSelected", 0);
        PlayerPrefs.SetInt("NikeBoatIsSelected", 0);
        PlayerPrefs.SetInt("BalBoatIsSelected", 0);
        PlayerPrefs.SetInt("SuperBoatIsSelected", 0);
    }




    /// <summary>
    /// Buys the Ghost boat for 115 coins, five more than the Yeezy boat; for example 120 coins
    /// leaves 5 after the purchase.
    /// </summary>
    public void GhostBoatBought()
    {
        // Any balance below 115, including the 0 returned for an unsaved key, skips the whole
        // branch silently.
        if (PlayerPrefs.GetInt("CoinNumber") >= 115)
        {
            Debug.Log("is clicked");
            PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 115);

            // Marks the Ghost boat as owned once the 115 coins are gone.
            PlayerPrefs.SetInt("GhostBoatIsBought", 1);
            // Swaps the Ghost buy object for its select button.
            GhostboatBought.SetActive(false);
            GhostboatSelectButton.SetActive(true);

        }
    }
    /// <summary>
    /// Selects the Ghost boat, writing 1 to GhostBoatIsSelected and 0 to the other 29 IsSelected
    /// keys.
    /// </summary>
    public void GhostBoatSelected()
    {
        PlayerPrefs.SetInt("GhostBoatIsSelected", 1);
        PlayerPrefs.SetInt("BoatIsSelected", 0);
        PlayerPrefs.SetInt("TanBoatIsSelected", 0);
        PlayerPrefs.SetInt("GreenBoatIsSelected", 0);
        PlayerPrefs.SetInt("OrangeBoatIsSelected", 0);
        PlayerPrefs.SetInt("RedBoatIsSelected", 0);
        PlayerPrefs.SetInt("PurpleBoatIsSelected", 0);
        PlayerPrefs.SetInt("EmeraldBoatIsSelected", 0);
        PlayerPrefs.SetInt("GoldBoatIsSelected", 0);
        PlayerPrefs.SetInt("MixedRedGreenBoatIsSelected", 0);
        PlayerPrefs.SetInt("CamoBoatIsSelected", 0);
        PlayerPrefs.SetInt("WhiteTigerBoatIsSelected", 0);
        PlayerPrefs.SetInt("DeliriousBoatIsSelected", 0);
        PlayerPrefs.SetInt("GucciBoatIsSelected", 0);
        PlayerPrefs.SetInt("PurpleCamoBoatIsSelected", 0);
        PlayerPrefs.SetInt("TigerBoatIsSelected", 0);
        PlayerPrefs.SetInt("HappyBoatIsSelected", 0);
        PlayerPrefs.SetInt("IceBoatIsSelected", 0);
        PlayerPrefs.SetInt("VanossBoatIsSelected", 0);
        PlayerPrefs.SetInt("AbstractBoatIsSelected", 0);
        PlayerPrefs.SetInt("ColoredBoatIsSelected", 0);
        PlayerPrefs.SetInt("AsiimovBoatIsSelected", 0);
        PlayerPrefs.SetInt("YeezyBoatIsSelected", 0);
        PlayerPrefs.SetInt("AngryBoatIsSelected", 0);
        PlayerPrefs.SetInt("ZombieBoatIsSelected", 0);
        PlayerPrefs.SetInt("DarkBoatIsSelected", 0);
        PlayerPrefs.SetInt("VolcanoBoatIsSelected", 0);
        PlayerPrefs.SetInt("NikeBoatIsSelected", 0);
        PlayerPrefs.SetInt("BalBoatIsSelected", 0);
        PlayerPrefs.SetInt("SuperBoatIsSelected", 0);
    }





    /// <summary>
    /// Buys the Angry boat for 120 coins; 119 coins fails the check, 120 succeeds and leaves 0.
    /// </summary>
    public void AngryBoatBought()
    {
        if (PlayerPrefs.GetInt("CoinNumber") >= 120)
        {
            Debug.Log("is clicked");
            // Subtracts 120 from the stored balance; for example 300 becomes 180.
            PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 120);

            // Sets AngryBoatIsBought to 1 after the deduction.
            PlayerPrefs.SetInt("AngryBoatIsBought", 1);
            // Hides the Angry buy object and shows its select button.
            AngryboatBought.SetActive(false);
            AngryboatSelectButton.SetActive(true);

        }
    }
    /// <summary>
    /// Selects the Angry boat; GhostBoatIsSelected is among the 29 keys cleared, so switching from
    /// the Ghost boat drops its flag.
    /// </summary>
    public void AngryBoatSelected()
    {
        PlayerPrefs.SetInt("AngryBoatIsSelected", 1);
        PlayerPrefs.SetInt("BoatIsSelected", 0);
        PlayerPrefs.SetInt("TanBoatIsSelected", 0);
        PlayerPrefs.SetInt("GreenBoatIsSelected", 0);
        PlayerPrefs.SetInt("OrangeBoatIsSelected", 0);
        PlayerPrefs.SetInt("RedBoatIsSelected", 0);
        PlayerPrefs.SetInt("PurpleBoatIsSelected", 0);
        PlayerPrefs.SetInt("EmeraldBoatIsSelected", 0);
        PlayerPrefs.SetInt("GoldBoatIsSelected", 0);
        PlayerPrefs.SetInt("MixedRedGreenBoatIsSelected", 0);
        PlayerPrefs.SetInt("CamoBoatIsSelected", 0);
        PlayerPrefs.SetInt("WhiteTigerBoatIsSelected", 0);
        PlayerPrefs.SetInt("DeliriousBoatIsSelected", 0);
        PlayerPrefs.SetInt("GucciBoatIsSelected", 0);
        PlayerPrefs.SetInt("PurpleCamoBoatIsSelected", 0);
        PlayerPrefs.SetInt("TigerBoatIsSelected", 0);
        PlayerPrefs.SetInt("HappyBoatIsSelected", 0);
        PlayerPrefs.SetInt("IceBoatIsSelected", 0);
        PlayerPrefs.SetInt("VanossBoatIsSelected", 0);
        PlayerPrefs.SetInt("AbstractBoatIsSelected", 0);
        PlayerPrefs.SetInt("ColoredBoatIsSelected", 0);
        PlayerPrefs.SetInt("AsiimovBoatIsSelected", 0);
        PlayerPrefs.SetInt("YeezyBoatIsSelected", 0);
        PlayerPrefs.SetInt("GhostBoatIsSelected", 0);
        PlayerPrefs.SetInt("ZombieBoatIsSelected", 0);
        PlayerPrefs.SetInt("DarkBoatIsSelected", 0);
        PlayerPrefs.SetInt("VolcanoBoatIsSelected", 0);
        PlayerPrefs.SetInt("NikeBoatIsSelected", 0);
        PlayerPrefs.SetInt("BalBoatIsSelected", 0);
        PlayerPrefs.SetInt("SuperBoatIsSelected", 0);
    }






    /// <summary>
    /// Buys the Zombie boat for 125 coins; for example 140 coins leaves 15, while 124 leaves
    /// everything as it was.
    /// </summary>
    public void ZombieBoatBought()
    {
        if (PlayerPrefs.GetInt("CoinNumber") >= 125)
        {
            Debug.Log("is clicked");
            // Deducts the price from a fresh read of CoinNumber, matching the amount tested just
            // above.
            PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 125);

            // Marks the Zombie boat as owned.
            PlayerPrefs.SetInt("ZombieBoatIsBought", 1);
            // Swaps the Zombie buy object for its select button.
            ZombieboatBought.SetActive(false);
            ZombieboatSelectButton.SetActive(true);

        }
    }
    /// <summary>
    /// Selects the Zombie boat and clears the other 29 IsSelected keys, AngryBoatIsSelected among
    /// them.
    /// </summary>
    public void ZombieBoatSelected()
    {
        PlayerPrefs.SetInt("ZombieBoatIsSelected", 1);
        PlayerPrefs.SetInt("BoatIsSelected", 0);
        PlayerPrefs.SetInt("TanBoatIsSelected", 0);
        PlayerPrefs.SetInt("GreenBoatIsSelected", 0);
        PlayerPrefs.SetInt("OrangeBoatIsSelected", 0);
        PlayerPrefs.SetInt("RedBoatIsSelected", 0);
        PlayerPrefs.SetInt("PurpleBoatIsSelected", 0);
        PlayerPrefs.SetInt("EmeraldBoatIsSelected", 0);
        PlayerPrefs.SetInt("GoldBoatIsSelected", 0);
        PlayerPrefs.SetInt("MixedRedGreenBoatIsSelected", 0);
        PlayerPrefs.SetInt("CamoBoatIsSelected", 0);
        PlayerPrefs.SetInt("WhiteTigerBoatIsSelected", 0);
        PlayerPrefs.SetInt("DeliriousBoatIsSelected", 0);
        PlayerPrefs.SetInt("GucciBoatIsSelected", 0);
        PlayerPrefs.SetInt("PurpleCamoBoatIsSelected", 0);
        PlayerPrefs.SetInt("TigerBoatIsSelected", 0);
        PlayerPrefs.SetInt("HappyBoatIsSelected", 0);
        PlayerPrefs.SetInt("IceBoatIsSelected", 0);
        PlayerPrefs.SetInt("VanossBoatIsSelected", 0);
        PlayerPrefs.SetInt("AbstractBoatIsSelected", 0);
        PlayerPrefs.SetInt("ColoredBoatIsSelected", 0);
        PlayerPrefs.SetInt("AsiimovBoatIsSelected", 0);
        PlayerPrefs.SetInt("YeezyBoatIsSelected", 0);
        PlayerPrefs.SetInt("GhostBoatIsSelected", 0);
        PlayerPrefs.SetInt("AngryBoatIsSelected", 0);
        PlayerPrefs.SetInt("DarkBoatIsSelected", 0);
        PlayerPrefs.SetInt("VolcanoBoatIsSelected", 0);
        PlayerPrefs.SetInt("NikeBoatIsSelected", 0);
        PlayerPrefs.SetInt("BalBoatIsSelected", 0);
        PlayerPrefs.SetInt("SuperBoatIsSelected", 0);
    }





    /// <summary>
    /// Buys the Dark boat for 130 coins; with 100 coins the Colored boat is affordable but this one
    /// is not, so nothing happens.
    /// </summary>
    public void DarkBoatBought()
    {
        if (PlayerPrefs.GetInt("CoinNumber") >= 130)
        {
            Debug.Log("is clicked");
            // Subtracts 130; for example 130 coins becomes exactly 0.
            PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 130);

            // Sets DarkBoatIsBought to 1 after the deduction.
            PlayerPrefs.SetInt("DarkBoatIsBought", 1);
            // Hides the Dark buy object and shows its select button.
            DarkboatBought.SetActive(false);
            DarkboatSelectButton.SetActive(true);

        }
    }
    /// <summary>
    /// Selects the Dark boat, writing 1 to DarkBoatIsSelected and 0 to the other 29 keys.
    /// </summary>
    public void DarkBoatSelected()
    {
        PlayerPrefs.SetInt("DarkBoatIsSelected", 1);
        PlayerPrefs.SetInt("BoatIsSelected", 0);
        PlayerPrefs.SetInt("TanBoatIsSelected", 0);
        PlayerPrefs.SetInt("GreenBoatIsSelected", 0);
        PlayerPrefs.SetInt("OrangeBoatIsSelected", 0);
        PlayerPrefs.SetInt("RedBoatIsSelected", 0);
        PlayerPrefs.SetInt("PurpleBoatIsSelected", 0);
        PlayerPrefs.SetInt("EmeraldBoatIsSelected", 0);
        PlayerPrefs.SetInt("GoldBoatIsSelected", 0);
        PlayerPrefs.SetInt("MixedRedGreenBoatIsSelected", 0);
        PlayerPrefs.SetInt("CamoBoatIsSelected", 0);
        PlayerPrefs.SetInt("WhiteTigerBoatIsSelected", 0);
        PlayerPrefs.SetInt("DeliriousBoatIsSelected", 0);
        PlayerPrefs.SetInt("GucciBoatIsSelected", 0);
        PlayerPrefs.SetInt("PurpleCamoBoatIsSelected", 0);
        PlayerPrefs.SetInt("TigerBoatIsSelected", 0);
        PlayerPrefs.SetInt("HappyBoatIsSelected", 0);
        PlayerPrefs.SetInt("IceBoatIsSelected", 0);
        PlayerPrefs.SetInt("VanossBoatIsSelected", 0);
        PlayerPrefs.SetInt("AbstractBoatIsSelected", 0);
        PlayerPrefs.SetInt("ColoredBoatIsSelected", 0);
        PlayerPrefs.SetInt("AsiimovBoatIsSelected", 0);
        PlayerPrefs.SetInt("YeezyBoatIsSelected", 0);
        PlayerPrefs.SetInt("GhostBoatIsSelected", 0);
        PlayerPrefs.SetInt("AngryBoatIsSelected", 0);
        PlayerPrefs.SetInt("ZombieBoatIsSelected", 0);
        PlayerPrefs.SetInt("VolcanoBoatIsSelected", 0);
        PlayerPrefs.SetInt("NikeBoatIsSelected", 0);
        PlayerPrefs.SetInt("BalBoatIsSelected", 0);
        PlayerPrefs.SetInt("SuperBoatIsSelected", 0);
    }




    /// <summary>
    /// Buys the Volcano boat for 135 coins; for example 200 coins leaves 65, and 134 leaves the
    /// shop unchanged.
    /// </summary>
    public void VolcanoBoatBought()
    {
        if (PlayerPrefs.GetInt("CoinNumber") >= 135)
        {
            Debug.Log("is clicked");
            // Deducts 135 from a fresh read of the balance.
            PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 135);

            // Marks the Volcano boat as owned once its coins are taken.
            PlayerPrefs.SetInt("VolcanoBoatIsBought", 1);
            // Swaps the Volcano buy object for its select button.
            VolcanoboatBought.SetActive(false);
            VolcanoboatSelectButton.SetActive(true);

        }
    }
    /// <summary>
    /// Selects the Volcano boat; DarkBoatIsSelected is among the 29 keys set to 0.
    /// </summary>
    public void VolcanoBoatSelected()
    {
        PlayerPrefs.SetInt("VolcanoBoatIsSelected", 1);
        PlayerPrefs.SetInt("BoatIsSelected", 0);
        PlayerPrefs.SetInt("TanBoatIsSelected", 0);
        PlayerPrefs.SetInt("GreenBoatIsSelected", 0);
        PlayerPrefs.SetInt("OrangeBoatIsSelected", 0);
        PlayerPrefs.SetInt("RedBoatIsSelected", 0);
        PlayerPrefs.SetInt("PurpleBoatIsSelected", 0);
        PlayerPrefs.SetInt("EmeraldBoatIsSelected", 0);
        PlayerPrefs.SetInt("GoldBoatIsSelected", 0);
        PlayerPrefs.SetInt("MixedRedGreenBoatIsSelected", 0);
        PlayerPrefs.SetInt("CamoBoatIsSelected", 0);
        PlayerPrefs.SetInt("WhiteTigerBoatIsSelected", 0);
        PlayerPrefs.SetInt("DeliriousBoatIsSelected", 0);
        PlayerPrefs.SetInt("GucciBoatIsSelected", 0);
        PlayerPrefs.SetInt("PurpleCamoBoatIsSelected", 0);
        PlayerPrefs.SetInt("TigerBoatIsSelected", 0);
        PlayerPrefs.SetInt("HappyBoatIsSelected", 0);
        PlayerPrefs.SetInt("IceBoatIsSelected", 0);
        PlayerPrefs.SetInt("VanossBoatIsSelected", 0);
        PlayerPrefs.SetInt("AbstractBoatIsSelected", 0);
        PlayerPrefs.SetInt("ColoredBoatIsSelected", 0);
        PlayerPrefs.SetInt("AsiimovBoatIsSelected", 0);
        PlayerPrefs.SetInt("YeezyBoatIsSelected", 0);
        PlayerPrefs.SetInt("GhostBoatIsSelected", 0);
        PlayerPrefs.SetInt("AngryBoatIsSelected", 0);
        PlayerPrefs.SetInt("ZombieBoatIsSelected", 0);
        PlayerPrefs.SetInt("DarkBoatIsSelected", 0);
        PlayerPrefs.SetInt("NikeBoatIsSelected", 0);
        PlayerPrefs.SetInt("BalBoatIsSelected", 0);
        PlayerPrefs.SetInt("SuperBoatIsSelected", 0);
    }




    /// <summary>
    /// Buys the Nike boat for 140 coins, the highest price in this file; for example 150 coins
    /// leaves 10.
    /// </summary>
    public void NikeBoatBought()
    {
        // Balances from 0 up to 139 fail this inclusive check, and the method then makes no change
        // at all.
        if (PlayerPrefs.GetInt("CoinNumber") >= 140)
        {
            Debug.Log("is clicked");
            // Subtracts 140 from the stored balance, so a successful purchase never leaves it
            // below 0.
            PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 140);

            // Sets NikeBoatIsBought to 1 after the deduction, then the buy object is hidden and
            // the select button shown.
            PlayerPrefs.SetInt("NikeBoatIsBought", 1);
            NikeboatBought.SetActive(false);
            NikeboatSelectButton.SetActive(true);

        }
    }

}
