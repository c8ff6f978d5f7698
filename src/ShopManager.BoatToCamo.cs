/*
 * Runs the shop's buy and select handlers for boat skins, keeping all state in PlayerPrefs so it
 * outlasts the scene. Each buy handler checks the shared CoinNumber balance against a fixed price,
 * 5 for tan and rising by 5 per skin to 45 for camo. On success it deducts the price, writes that
 * skin's IsBought flag as 1, hides the skin's buy object and shows its select button. Each select
 * handler writes 1 to its own IsSelected key and 0 to the other 29, so after any select call
 * exactly one of the 30 keys holds 1. No select handler reads the IsBought flags, so only the
 * active buttons tie selection to ownership.
 */
using UnityEngine;

public partial class ShopManager : MonoBehaviour
{
    /// <summary>
    /// Makes the plain boat the current choice. It checks no coins and no ownership flag, so a call
    /// always succeeds, even on a fresh save.
    /// </summary>
    public void BoatSelected()
    {
        // Every select method writes this same set of 30 keys. A new skin's key must be added to
        // all of them, or an earlier selection can stay at 1 next to the new one.
        PlayerPrefs.SetInt("BoatIsSelected", 1);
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
        PlayerPrefs.SetInt("VolcanoBoatIsSelected", 0);
        PlayerPrefs.SetInt("NikeBoatIsSelected", 0);
        PlayerPrefs.SetInt("BalBoatIsSelected", 0);
        PlayerPrefs.SetInt("SuperBoatIsSelected", 0);
    }

    /// <summary>
    /// Wired to the tan skin's buy button. Repeat purchases depend on this method hiding that
    /// button, since nothing here checks TanBoatIsBought first.
    /// </summary>
    public void TanBoatBought()
    {
        // GetInt returns 0 for a key never written, so a player with no saved balance fails here.
        // The test is >=, so exactly 5 coins is enough and leaves a balance of 0.
        if (PlayerPrefs.GetInt("CoinNumber") >= 5)
        {
            // This logs only after the balance check passes. A click with too few coins writes no
            // log and gives no other feedback.
            Debug.Log("is clicked");
            // The balance is read a second time rather than reused from the check. Because the
            // check ran first, the stored result is never below zero. Example: 7 coins become 2.
            PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 5);
            // 1 marks the skin as owned. TanBoatSelected does not read this key, so owning the
            // skin and selecting it are separate pieces of state.
            PlayerPrefs.SetInt("TanBoatIsBought", 1);
            // The buy object is hidden and the select button shown only on success, so the screen
            // stays as it was when coins are short.
            TanboatBought.SetActive(false);
            TanboatSelectButton.SetActive(true);
        }
    }

    /// <summary>
    /// Like BoatSelected, but tan is set to 1 and the plain boat key joins the zeros. Its own key
    /// is not in the zero list, so the order of these writes does not change the result.
    /// </summary>
    public void TanBoatSelected()
    {
        PlayerPrefs.SetInt("TanBoatIsSelected", 1);
        PlayerPrefs.SetInt("BoatIsSelected", 0);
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
        PlayerPrefs.SetInt("VolcanoBoatIsSelected", 0);
        PlayerPrefs.SetInt("NikeBoatIsSelected", 0);
        PlayerPrefs.SetInt("BalBoatIsSelected", 0);
        PlayerPrefs.SetInt("SuperBoatIsSelected", 0);
    }

    /// <summary>
    /// Works like TanBoatBought at a price of 10. Example: 12 coins pass the check and leave 2, and
    /// a later OrangeBoatBought at 15 would then do nothing.
    /// </summary>
    public void GreenBoatBought()
    {
        if (PlayerPrefs.GetInt("CoinNumber") >= 10)
        {
            Debug.Log("is clicked");
            PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 10);
            PlayerPrefs.SetInt("GreenBoatIsBought", 1);
            // GreenboatBought, with a lowercase b, is the GameObject being hidden, not this
            // method. The two names differ only by case.
            GreenboatBought.SetActive(false);
            GreenboatSelectButton.SetActive(true);
        }
    }

    /// <summary>
    /// Makes green the only selected skin. GreenBoatIsBought is not checked, so calling this
    /// directly selects green whether or not it was paid for.
    /// </summary>
    public void GreenBoatSelected()
    {
        PlayerPrefs.SetInt("GreenBoatIsSelected", 1);
        PlayerPrefs.SetInt("BoatIsSelected", 0);
        PlayerPrefs.SetInt("TanBoatIsSelected", 0);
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
        PlayerPrefs.SetInt("VolcanoBoatIsSelected", 0);
        PlayerPrefs.SetInt("NikeBoatIsSelected", 0);
        PlayerPrefs.SetInt("BalBoatIsSelected", 0);
        PlayerPrefs.SetInt("SuperBoatIsSelected", 0);
    }

    /// <summary>
    /// Price 15. Example: 15 coins meet the &gt;= test exactly and end at 0; 14 coins leave
    /// everything unchanged.
    /// </summary>
    public void OrangeBoatBought()
    {
        if (PlayerPrefs.GetInt("CoinNumber") >= 15)
        {
            Debug.Log("is clicked");
            PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 15);
            PlayerPrefs.SetInt("OrangeBoatIsBought", 1);
            OrangeboatBought.SetActive(false);
            OrangeboatSelectButton.SetActive(true);
        }
    }

    /// <summary>
    /// Writes 1 for orange and 0 for the other 29 keys. Calling it twice in a row leaves the same
    /// stored state.
    /// </summary>
    public void OrangeBoatSelected()
    {
        PlayerPrefs.SetInt("OrangeBoatIsSelected", 1);
        PlayerPrefs.SetInt("BoatIsSelected", 0);
        PlayerPrefs.SetInt("TanBoatIsSelected", 0);
        PlayerPrefs.SetInt("GreenBoatIsSelected", 0);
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
        PlayerPrefs.SetInt("VolcanoBoatIsSelected", 0);
        PlayerPrefs.SetInt("NikeBoatIsSelected", 0);
        PlayerPrefs.SetInt("BalBoatIsSelected", 0);
        PlayerPrefs.SetInt("SuperBoatIsSelected", 0);
    }

    /// <summary>
    /// Price 20. Example: 33 coins pass and leave 13, which is still enough for the tan or green
    /// skins but not this one again.
    /// </summary>
    public void RedBoatBought()
    {
        if (PlayerPrefs.GetInt("CoinNumber") >= 20)
        {
            Debug.Log("is clicked");
            PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 20);
            PlayerPrefs.SetInt("RedBoatIsBought", 1);
            RedboatBought.SetActive(false);
            RedboatSelectButton.SetActive(true);
        }
    }

    /// <summary>
    /// Makes red the single selected skin by clearing the other 29 keys, the plain boat key
    /// included.
    /// </summary>
    public void RedBoatSelected()
    {
        PlayerPrefs.SetInt("RedBoatIsSelected", 1);
        PlayerPrefs.SetInt("BoatIsSelected", 0);
        PlayerPrefs.SetInt("TanBoatIsSelected", 0);
        PlayerPrefs.SetInt("GreenBoatIsSelected", 0);
        PlayerPrefs.SetInt("OrangeBoatIsSelected", 0);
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
        PlayerPrefs.SetInt("VolcanoBoatIsSelected", 0);
        PlayerPrefs.SetInt("NikeBoatIsSelected", 0);
        PlayerPrefs.SetInt("BalBoatIsSelected", 0);
        PlayerPrefs.SetInt("SuperBoatIsSelected", 0);
    }

    /// <summary>
    /// Price 25. A balance of 24 fails without effect: no coins move, no flag is written and the
    /// buy object stays visible.
    /// </summary>
    public void PurpleBoatBought()
    {
        if (PlayerPrefs.GetInt("CoinNumber") >= 25)
        {
            Debug.Log("is clicked");
            PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 25);
            PlayerPrefs.SetInt("PurpleBoatIsBought", 1);
            PurpleboatBought.SetActive(false);
            PurpleboatSelectButton.SetActive(true);
        }
    }

    /// <summary>
    /// Writes 1 for purple and 0 for the rest. PurpleCamoBoatIsSelected is a separate key and is
    /// cleared here like the others.
    /// </summary>
    public void PurpleBoatSelected()
    {
        PlayerPrefs.SetInt("PurpleBoatIsSelected", 1);
        PlayerPrefs.SetInt("BoatIsSelected", 0);
        PlayerPrefs.SetInt("TanBoatIsSelected", 0);
        PlayerPrefs.SetInt("GreenBoatIsSelected", 0);
        PlayerPrefs.SetInt("OrangeBoatIsSelected", 0);
        PlayerPrefs.SetInt("RedBoatIsSelected", 0);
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
        PlayerPrefs.SetInt("VolcanoBoatIsSelected", 0);
        PlayerPrefs.SetInt("NikeBoatIsSelected", 0);
        PlayerPrefs.SetInt("BalBoatIsSelected", 0);
        PlayerPrefs.SetInt("SuperBoatIsSelected", 0);
    }

    /// <summary>
    /// Price 30. Example: buying this after the tan skin takes 5 + 30 = 35 coins in total from the
    /// shared balance.
    /// </summary>
    public void EmeraldBoatBought()
    {
        if (PlayerPrefs.GetInt("CoinNumber") >= 30)
        {
            Debug.Log("is clicked");
            PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 30);
            PlayerPrefs.SetInt("EmeraldBoatIsBought", 1);
            EmeraldboatBought.SetActive(false);
            EmeraldboatSelectButton.SetActive(true);
        }
    }

    /// <summary>
    /// Writes 1 for emerald and 0 for the other 29 keys. EmeraldBoatIsBought is not read.
    /// </summary>
    public void EmeraldBoatSelected()
    {
        PlayerPrefs.SetInt("EmeraldBoatIsSelected", 1);
        PlayerPrefs.SetInt("BoatIsSelected", 0);
        PlayerPrefs.SetInt("TanBoatIsSelected", 0);
        PlayerPrefs.SetInt("GreenBoatIsSelected", 0);
        PlayerPrefs.SetInt("OrangeBoatIsSelected", 0);
        PlayerPrefs.SetInt("RedBoatIsSelected", 0);
        PlayerPrefs.SetInt("PurpleBoatIsSelected", 0);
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
        PlayerPrefs.SetInt("VolcanoBoatIsSelected", 0);
        PlayerPrefs.SetInt("NikeBoatIsSelected", 0);
        PlayerPrefs.SetInt("BalBoatIsSelected", 0);
        PlayerPrefs.SetInt("SuperBoatIsSelected", 0);
    }

    /// <summary>
    /// Price 35. Example: 40 coins pass and leave 5, enough for one more tan purchase only.
    /// </summary>
    public void GoldBoatBought()
    {
        if (PlayerPrefs.GetInt("CoinNumber") >= 35)
        {
            Debug.Log("is clicked");
            PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 35);
            PlayerPrefs.SetInt("GoldBoatIsBought", 1);
            GoldboatBought.SetActive(false);
            GoldboatSelectButton.SetActive(true);
        }
    }

    /// <summary>
    /// Writes 1 for gold and clears the other 29 keys. The result is the same whichever skin was
    /// selected before.
    /// </summary>
    public void GoldBoatSelected()
    {
        PlayerPrefs.SetInt("GoldBoatIsSelected", 1);
        PlayerPrefs.SetInt("BoatIsSelected", 0);
        PlayerPrefs.SetInt("TanBoatIsSelected", 0);
        PlayerPrefs.SetInt("GreenBoatIsSelected", 0);
        PlayerPrefs.SetInt("OrangeBoatIsSelected", 0);
        PlayerPrefs.SetInt("RedBoatIsSelected", 0);
        PlayerPrefs.SetInt("PurpleBoatIsSelected", 0);
        PlayerPrefs.SetInt("EmeraldBoatIsSelected", 0);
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
        PlayerPrefs.SetInt("VolcanoBoatIsSelected", 0);
        PlayerPrefs.SetInt("NikeBoatIsSelected", 0);
        PlayerPrefs.SetInt("BalBoatIsSelected", 0);
        PlayerPrefs.SetInt("SuperBoatIsSelected", 0);
    }

    /// <summary>
    /// Price 40, stored under the longest key names in this group.
    /// </summary>
    public void MixedRedGreenBoatBought()
    {
        // The amount checked here and the amount deducted below are separate literals, so
        // each must be edited on its own.
        if (PlayerPrefs.GetInt("CoinNumber") >= 40)
        {
            Debug.Log("is clicked");
            // Example: 100 coins become 60. Nothing here caps the balance from above, so a large
            // saved value passes every check in this file.
            PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 40);
            // The key spells out the full skin name, in the same form as
            // MixedRedGreenBoatIsSelected.
            PlayerPrefs.SetInt("MixedRedGreenBoatIsBought", 1);
            // The GameObject fields keep the lowercase boat spelling used by the other skins,
            // MixedRedGreenboatBought and MixedRedGreenboatSelectButton.
            MixedRedGreenboatBought.SetActive(false);
            MixedRedGreenboatSelectButton.SetActive(true);
        }
    }

    /// <summary>
    /// Writes 1 for the mixed red and green skin and 0 for the other 29 keys, in the same order as
    /// the other select methods.
    /// </summary>
    public void MixedRedGreenBoatSelected()
    {
        PlayerPrefs.SetInt("MixedRedGreenBoatIsSelected", 1);
        PlayerPrefs.SetInt("BoatIsSelected", 0);
        PlayerPrefs.SetInt("TanBoatIsSelected", 0);
        PlayerPrefs.SetInt("GreenBoatIsSelected", 0);
        PlayerPrefs.SetInt("OrangeBoatIsSelected", 0);
        PlayerPrefs.SetInt("RedBoatIsSelected", 0);
        PlayerPrefs.SetInt("PurpleBoatIsSelected", 0);
        PlayerPrefs.SetInt("EmeraldBoatIsSelected", 0);
        PlayerPrefs.SetInt("GoldBoatIsSelected", 0);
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
        PlayerPrefs.SetInt("VolcanoBoatIsSelected", 0);
        PlayerPrefs.SetInt("NikeBoatIsSelected", 0);
        PlayerPrefs.SetInt("BalBoatIsSelected", 0);
        PlayerPrefs.SetInt("SuperBoatIsSelected", 0);
    }

    /// <summary>
    /// Price 45, the highest of the buy handlers here. Example: 50 coins pass and leave 5.
    /// </summary>
    public void CamoBoatBought()
    {
        // The amount checked here and the amount deducted below are separate literals, so
        // each must be edited on its own.
        if (PlayerPrefs.GetInt("CoinNumber") >= 45)
        {
            Debug.Log("is clicked");
            // This literal must match the 45 in the check above, or a balance between the two
            // values could go negative or be refused wrongly.
            PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 45);
            // 1 marks camo as owned. CamoBoatIsSelected, a different key, is one of the 30 that
            // every select method above sets to 0.
            PlayerPrefs.SetInt("CamoBoatIsBought", 1);
            // As with the other skins, the buy object is hidden before the select button is shown,
            // and both happen only after the coins are deducted.
            CamoboatBought.SetActive(false);
            CamoboatSelectButton.SetActive(true);
        }
    }

}
