/*
 * Handles buying and choosing boat skins, keeping all state in PlayerPrefs. Each buy method checks
 * the shared CoinNumber balance against a fixed price and, on success, deducts it, sets that
 * skin's IsBought key to 1, and swaps the skin's buy object for its select button. Each select
 * method writes 1 to one skin's IsSelected key and 0 to the 29 other selection keys, so only the
 * chosen key among those 30 holds 1 afterwards. Prices rise across the buy methods shown, from 50
 * up to 95 coins. Selection never reads the bought flags, and buying never changes a selection
 * key.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ShopManager : MonoBehaviour
{
	/// <summary>
	/// Makes the camo skin the current one. It reads nothing and has no guard, so afterwards any
	/// reader of these keys sees the camo key as 1 and the other 29 as 0, whether or not the camo
	/// skin was bought.
	/// </summary>
	public void CamoBoatSelected()
	{
		// The chosen key is written first and the rest cleared after, and nothing reads them in
		// between. Every other skin's key must appear in this list, or two skins could both read
		// 1.
		PlayerPrefs.SetInt("CamoBoatIsSelected", 1);
		PlayerPrefs.SetInt("BoatIsSelected", 0);
		PlayerPrefs.SetInt("TanBoatIsSelected", 0);
		PlayerPrefs.SetInt("GreenBoatIsSelected", 0);
		PlayerPrefs.SetInt("OrangeBoatIsSelected", 0);
		PlayerPrefs.SetInt("RedBoatIsSelected", 0);
		PlayerPrefs.SetInt("PurpleBoatIsSelected", 0);
		PlayerPrefs.SetInt("EmeraldBoatIsSelected", 0);
		PlayerPrefs.SetInt("GoldBoatIsSelected", 0);
		PlayerPrefs.SetInt("MixedRedGreenBoatIsSelected", 0);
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
	/// Buys the white tiger skin for 50 coins. GetInt returns 0 for a missing key, so a player with
	/// no saved CoinNumber fails the check and nothing changes.
	/// </summary>
	public void WhiteTigerBoatBought()
	{
		if (PlayerPrefs.GetInt("CoinNumber") >= 50)
		{
			// The log sits inside the price check, so it runs only on a successful purchase. A
			// click with too few coins writes nothing and logs nothing.
			Debug.Log("is clicked");
			// A player holding exactly 50 coins ends with 0 after this purchase.
			PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 50);
			// These writes go to PlayerPrefs in memory and no Save call is made here, so Unity
			// writes them to disk on its own, such as when the application quits.
			PlayerPrefs.SetInt("WhiteTigerBoatIsBought", 1);
			// Swapping these two objects is the only visible change. The balance and the bought
			// flag are already written by this point.
			WhiteTigerboatBought.SetActive(false);
			WhiteTigerboatSelectButton.SetActive(true);
		}
	}

	/// <summary>
	/// Makes white tiger the selected skin, following the camo pattern: this key is set to 1, the
	/// other 29 to 0, and WhiteTigerBoatIsBought is not checked.
	/// </summary>
	public void WhiteTigerBoatSelected()
	{
		PlayerPrefs.SetInt("WhiteTigerBoatIsSelected", 1);
		// The key named BoatIsSelected, with no skin prefix, is cleared like every other skin key.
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
	/// Buys the delirious skin with the same steps as the white tiger purchase, differing only in
	/// price and keys.
	/// </summary>
	public void DeliriousBoatBought()
	{
		// The player needs 55 coins to buy this skin, and 55 are deducted. With 60 coins the
		// balance ends at 5.
		if (PlayerPrefs.GetInt("CoinNumber") >= 55)
		{
			Debug.Log("is clicked");
			PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 55);
			// DeliriousBoatIsBought is the only record of ownership written here. The selection
			// key is left alone, so buying a skin does not select it.
			PlayerPrefs.SetInt("DeliriousBoatIsBought", 1);
			DeliriousboatBought.SetActive(false);
			DeliriousboatSelectButton.SetActive(true);
		}
	}

	/// <summary>
	/// Selects the delirious skin by setting its key to 1 and clearing the 29 other selection keys,
	/// whatever the bought flags hold.
	/// </summary>
	public void DeliriousBoatSelected()
	{
		PlayerPrefs.SetInt("DeliriousBoatIsSelected", 1);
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
	/// Buys the Gucci skin. If the 60-coin check fails, every key and both objects stay as they
	/// were.
	/// </summary>
	public void GucciBoatBought()
	{
		// The player needs 60 coins, and 60 are taken off. With 70 coins the balance ends at 10.
		if (PlayerPrefs.GetInt("CoinNumber") >= 60)
		{
			Debug.Log("is clicked");
			// The subtraction cannot go below zero, because the check above needs as many coins as
			// are removed.
			PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 60);
			PlayerPrefs.SetInt("GucciBoatIsBought", 1);
			GucciboatBought.SetActive(false);
			GucciboatSelectButton.SetActive(true);
		}
	}

	/// <summary>
	/// Selects the Gucci skin. After this call, GucciBoatIsSelected is the only one of the 30 keys
	/// written here that holds 1.
	/// </summary>
	public void GucciBoatSelected()
	{
		PlayerPrefs.SetInt("GucciBoatIsSelected", 1);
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
	/// Buys the purple camo skin at 65 coins, then swaps its buy object for its select button.
	/// </summary>
	public void PurpleCamoBoatBought()
	{
		// The player needs 65 coins, and 65 are deducted. With 70 coins the balance ends at 5.
		if (PlayerPrefs.GetInt("CoinNumber") >= 65)
		{
			Debug.Log("is clicked");
			// The balance stays at 0 or more, because the check above requires 65.
			PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 65);
			PlayerPrefs.SetInt("PurpleCamoBoatIsBought", 1);
			PurpleCamoboatBought.SetActive(false);
			PurpleCamoboatSelectButton.SetActive(true);
		}
	}

	/// <summary>
	/// Selects the purple camo skin. PurpleBoatIsSelected is a separate key and is cleared below,
	/// so the two purple skins are tracked apart.
	/// </summary>
	public void PurpleCamoBoatSelected()
	{
		PlayerPrefs.SetInt("PurpleCamoBoatIsSelected", 1);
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
	/// Buys the tiger skin at 75 coins. With 100 coins the check passes and the balance becomes 25.
	/// </summary>
	public void TigerBoatBought()
	{
		// The required balance equals the amount deducted. A player with exactly 75 coins ends
		// with 0.
		if (PlayerPrefs.GetInt("CoinNumber") >= 75)
		{
			Debug.Log("is clicked");
			// CoinNumber is read twice, once for the check and once for the subtraction. Both
			// reads see the same value, since nothing writes to it in between.
			PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 75);
			PlayerPrefs.SetInt("TigerBoatIsBought", 1);
			TigerboatBought.SetActive(false);
			TigerboatSelectButton.SetActive(true);
		}
	}

	/// <summary>
	/// Selects the tiger skin. TigerBoatIsSelected and WhiteTigerBoatIsSelected are separate keys,
	/// and this method clears the white tiger one.
	/// </summary>
	public void TigerBoatSelected()
	{
		PlayerPrefs.SetInt("TigerBoatIsSelected", 1);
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
	/// Buys the happy skin for 80 coins. With 79 the check fails and nothing is written; with 80
	/// the balance ends at 0.
	/// </summary>
	public void HappyBoatBought()
	{
		if (PlayerPrefs.GetInt("CoinNumber") >= 80)
		{
			Debug.Log("is clicked");
			PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 80);
			PlayerPrefs.SetInt("HappyBoatIsBought", 1);
			HappyboatBought.SetActive(false);
			HappyboatSelectButton.SetActive(true);
		}
	}

	/// <summary>
	/// Selects the happy skin by writing 1 to its key and 0 to the other 29 selection keys.
	/// </summary>
	public void HappyBoatSelected()
	{
		PlayerPrefs.SetInt("HappyBoatIsSelected", 1);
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
	/// Buys the ice skin for 85 coins. With 100 coins the balance becomes 15, IceBoatIsBought
	/// becomes 1, and the ice select button is shown.
	/// </summary>
	public void IceBoatBought()
	{
		if (PlayerPrefs.GetInt("CoinNumber") >= 85)
		{
			Debug.Log("is clicked");
			PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 85);
			PlayerPrefs.SetInt("IceBoatIsBought", 1);
			IceboatBought.SetActive(false);
			IceboatSelectButton.SetActive(true);
		}
	}

	/// <summary>
	/// Selects the ice skin. Like the other select methods, it writes all 30 keys on every call,
	/// even when the ice skin is already selected.
	/// </summary>
	public void IceBoatSelected()
	{
		PlayerPrefs.SetInt("IceBoatIsSelected", 1);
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
	/// Buys the Vanoss skin for 90 coins. On success it logs, deducts, sets the flag and swaps the
	/// two objects, in that order.
	/// </summary>
	public void VanossBoatBought()
	{
		if (PlayerPrefs.GetInt("CoinNumber") >= 90)
		{
			Debug.Log("is clicked");
			PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 90);
			PlayerPrefs.SetInt("VanossBoatIsBought", 1);
			VanossboatBought.SetActive(false);
			VanossboatSelectButton.SetActive(true);
		}
	}

	/// <summary>
	/// Selects the Vanoss skin, leaving VanossBoatIsSelected as the single key at 1 among the 30 it
	/// writes.
	/// </summary>
	public void VanossBoatSelected()
	{
		PlayerPrefs.SetInt("VanossBoatIsSelected", 1);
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
	/// Buys the abstract skin for 95 coins, the highest price among the buy methods shown. With 120
	/// coins the balance ends at 25.
	/// </summary>
	public void AbstractBoatBought()
	{
		if (PlayerPrefs.GetInt("CoinNumber") >= 95)
		{
			Debug.Log("is clicked");
			// AbstractBoatIsBought is set right after the deduction and inside the same check, so
			// both writes happen together on success and neither happens on failure.
			PlayerPrefs.SetInt("CoinNumber", PlayerPrefs.GetInt("CoinNumber") - 95);
			PlayerPrefs.SetInt("AbstractBoatIsBought", 1);
			AbstractboatBought.SetActive(false);
			// After this the abstract select button is visible. AbstractBoatIsSelected is not
			// touched here, and every select method shown clears it to 0.
			AbstractboatSelectButton.SetActive(true);
		}
	}
}
