/*
 * Handles shop actions for the Nike, Bal and Super boats and keeps all their state in PlayerPrefs.
 * Buying checks the shared CoinNumber balance, subtracts the price, sets an IsBought flag and
 * swaps the buy object for the boat's select button. Selecting writes 1 to one boat's IsSelected
 * key and 0 to the keys of every other boat listed, so only that boat reads as selected. Buying
 * never selects a boat: a separate select call does that, and it does not check the bought flag.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public partial class ShopManager : MonoBehaviour
{
  /// <summary>
  /// Sets the Nike key to 1, then clears the other boat keys. Every other boat key must be named
  /// here, because a key left out keeps its old value and two boats could then read as selected.
  /// </summary>
  public void NikeBoatSelected()
{ PlayerPrefs.SetInt("NikeBoatIsSelected", 1);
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
  PlayerPrefs.SetInt("VolcanoBoatIsSelected", 0);
  PlayerPrefs.SetInt("BalBoatIsSelected", 0);
  PlayerPrefs.SetInt("SuperBoatIsSelected", 0);
}


 public void BalBoatBought(){
   // GetInt returns 0 when CoinNumber is missing, so a new player fails this check. With 200 coins
   // the purchase goes through and 55 remain; with 144 nothing happens and no feedback is given.
   if(PlayerPrefs.GetInt("CoinNumber") >= 145){
     Debug.Log("is clicked");
     // The balance is read again here, and the result cannot go below zero because the guard
     // required at least 145.
     PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber")-145);
     PlayerPrefs.SetInt("BalBoatIsBought", 1);
     // Hides the buy object and shows the select button, so in this session the select button
     // appears only after a purchase succeeds.
     BalboatBought.SetActive(false);
     BalboatSelectButton.SetActive(true);
   }
 }

 /// <summary>
 /// Works like NikeBoatSelected: sets its own key to 1 and clears the Nike and Super keys along
 /// with the rest.
 /// </summary>
 public void BalBoatSelected()
{ PlayerPrefs.SetInt("BalBoatIsSelected", 1);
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
  PlayerPrefs.SetInt("VolcanoBoatIsSelected", 0);
  PlayerPrefs.SetInt("NikeBoatIsSelected", 0);
  PlayerPrefs.SetInt("SuperBoatIsSelected", 0);
}

 public void SuperBoatBought(){
   // Same flow as BalBoatBought with a price of 150. With 150 coins the balance drops to 0; with
   // 149 the balance and flags stay unchanged.
   if(PlayerPrefs.GetInt("CoinNumber") >= 150){
     Debug.Log("is clicked");
     PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber")-150);
     PlayerPrefs.SetInt("SuperBoatIsBought", 1);
     SuperboatBought.SetActive(false);
     SuperboatSelectButton.SetActive(true);
   }
 }

 /// <summary>
 /// Clears the Nike and Bal keys. A boat added to the shop needs its key cleared here and in the
 /// other select methods.
 /// </summary>
 public void SuperBoatSelected()
{ PlayerPrefs.SetInt("SuperBoatIsSelected", 1);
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
  PlayerPrefs.SetInt("VolcanoBoatIsSelected", 0);
  PlayerPrefs.SetInt("NikeBoatIsSelected", 0);
  PlayerPrefs.SetInt("BalBoatIsSelected", 0);
}

}
