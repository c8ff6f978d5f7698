/*
 * Holds the scene object references a shop screen is wired to through the Unity Inspector: one
 * player object, a group of three fields for the plain boat, and twenty-nine groups of five fields
 * for the other boats. No method appears here. Every field is a public GameObject, so Unity
 * serializes it, shows it in the Inspector and lets any script holding this component read or
 * replace it. A field left unassigned in the scene stays null at runtime, so code that reaches one
 * must expect that.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;



public partial class ShopManager : MonoBehaviour
{
    /// <summary>
    /// Assigned in the Inspector alongside the shop objects; nothing here ties it to any of the
    /// boat groups.
    /// </summary>
    public GameObject player;
    /// <summary>
    /// The plain boat group has only the Still, Background and selected fields, with no Bought or
    /// SelectButton field, unlike every group that follows. Code that walks over the boat groups
    /// cannot treat this one like the rest.
    /// </summary>
    public GameObject boatStill;
    public GameObject boatBackground;
    public GameObject boatselected;
    /// <summary>
    /// This group starts the pattern that every later boat name follows: exactly five fields in the
    /// fixed order Still, Background, selected, Bought, SelectButton. A new boat keeps the groups
    /// parallel only if it adds all five fields in that order.
    /// </summary>
    public GameObject TanboatStill;
    public GameObject TanboatBackground;
    public GameObject Tanboatselected;
    public GameObject TanboatBought;
    public GameObject TanboatSelectButton;
    public GameObject GreenboatStill;
    public GameObject GreenboatBackground;
    public GameObject Greenboatselected;
    public GameObject GreenboatBought;
    public GameObject GreenboatSelectButton;
    public GameObject OrangeboatStill;
    public GameObject OrangeboatBackground;
    public GameObject Orangeboatselected;
    public GameObject OrangeboatBought;
    public GameObject OrangeboatSelectButton;
    public GameObject RedboatStill;
    public GameObject RedboatBackground;
    public GameObject Redboatselected;
    public GameObject RedboatBought;
    public GameObject RedboatSelectButton;
    public GameObject PurpleboatStill;
    public GameObject PurpleboatBackground;
    public GameObject Purpleboatselected;
    public GameObject PurpleboatBought;
    public GameObject PurpleboatSelectButton;
    public GameObject EmeraldboatStill;
    public GameObject EmeraldboatBackground;
    public GameObject Emeraldboatselected;
    public GameObject EmeraldboatBought;
    public GameObject EmeraldboatSelectButton;
    public GameObject GoldboatStill;
    public GameObject GoldboatBackground;
    public GameObject Goldboatselected;
    public GameObject GoldboatBought;
    public GameObject GoldboatSelectButton;
    /// <summary>
    /// Field names here keep their mixed casing, with lowercase selected beside capitalised Bought.
    /// Unity matches saved Inspector assignments by field name, so renaming any of these to tidy
    /// the casing drops the scene's reference unless FormerlySerializedAs carries the old name.
    /// </summary>
    public GameObject MixedRedGreenboatStill;
    public GameObject MixedRedGreenboatBackground;
    public GameObject MixedRedGreenboatselected;
    public GameObject MixedRedGreenboatBought;
    public GameObject MixedRedGreenboatSelectButton;
    public GameObject CamoboatStill;
    public GameObject CamoboatBackground;
    public GameObject Camoboatselected;
    public GameObject CamoboatBought;
    public GameObject CamoboatSelectButton;
    public GameObject WhiteTigerboatStill;
    public GameObject WhiteTigerboatBackground;
    public GameObject WhiteTigerboatselected;
    public GameObject WhiteTigerboatBought;
    public GameObject WhiteTigerboatSelectButton;
    public GameObject DeliriousboatStill;
    public GameObject DeliriousboatBackground;
    public GameObject Deliriousboatselected;
    public GameObject DeliriousboatBought;
    public GameObject DeliriousboatSelectButton;
    public GameObject GucciboatStill;
    public GameObject GucciboatBackground;
    public GameObject Gucciboatselected;
    public GameObject GucciboatBought;
    public GameObject GucciboatSelectButton;
    public GameObject PurpleCamoboatStill;
    public GameObject PurpleCamoboatBackground;
    public GameObject PurpleCamoboatselected;
    public GameObject PurpleCamoboatBought;
    public GameObject PurpleCamoboatSelectButton;
    public GameObject TigerboatStill;
    public GameObject TigerboatBackground;
    public GameObject Tigerboatselected;
    public GameObject TigerboatBought;
    public GameObject TigerboatSelectButton;
    public GameObject HappyboatStill;
    public GameObject HappyboatBackground;
    public GameObject Happyboatselected;
    public GameObject HappyboatBought;
    public GameObject HappyboatSelectButton;
    public GameObject IceboatStill;
    public GameObject IceboatBackground;
    public GameObject Iceboatselected;
    public GameObject IceboatBought;
    public GameObject IceboatSelectButton;
    public GameObject VanossboatStill;
    public GameObject VanossboatBackground;
    public GameObject Vanossboatselected;
    public GameObject VanossboatBought;
    public GameObject VanossboatSelectButton;
    /// <summary>
    /// These are plain public fields rather than properties, so any script can reassign them at
    /// runtime. Doing so replaces only this component's reference, not the scene object it pointed
    /// to.
    /// </summary>
    public GameObject AbstractboatStill;
    public GameObject AbstractboatBackground;
    public GameObject Abstractboatselected;
    public GameObject AbstractboatBought;
    public GameObject AbstractboatSelectButton;
    public GameObject ColoredboatStill;
    public GameObject ColoredboatBackground;
    public GameObject Coloredboatselected;
    public GameObject ColoredboatBought;
    public GameObject ColoredboatSelectButton;
    public GameObject AsiimovboatStill;
    public GameObject AsiimovboatBackground;
    public GameObject Asiimovboatselected;
    public GameObject AsiimovboatBought;
    public GameObject AsiimovboatSelectButton;
    public GameObject YeezyboatStill;
    public GameObject YeezyboatBackground;
    public GameObject Yeezyboatselected;
    public GameObject YeezyboatBought;
    public GameObject YeezyboatSelectButton;
    public GameObject GhostboatStill;
    public GameObject GhostboatBackground;
    public GameObject Ghostboatselected;
    public GameObject GhostboatBought;
    public GameObject GhostboatSelectButton;
    public GameObject AngryboatStill;
    public GameObject AngryboatBackground;
    public GameObject Angryboatselected;
    public GameObject AngryboatBought;
    public GameObject AngryboatSelectButton;
    public GameObject ZombieboatStill;
    public GameObject ZombieboatBackground;
    public GameObject Zombieboatselected;
    public GameObject ZombieboatBought;
    public GameObject ZombieboatSelectButton;
    public GameObject DarkboatStill;
    public GameObject DarkboatBackground;
    public GameObject Darkboatselected;
    public GameObject DarkboatBought;
    public GameObject DarkboatSelectButton;
    public GameObject VolcanoboatStill;
    public GameObject VolcanoboatBackground;
    public GameObject Volcanoboatselected;
    public GameObject VolcanoboatBought;
    public GameObject VolcanoboatSelectButton;
    public GameObject NikeboatStill;
    public GameObject NikeboatBackground;
    public GameObject Nikeboatselected;
    public GameObject NikeboatBought;
    public GameObject NikeboatSelectButton;
    public GameObject BalboatStill;
    public GameObject BalboatBackground;
    public GameObject Balboatselected;
    public GameObject BalboatBought;
    public GameObject BalboatSelectButton;
    /// <summary>
    /// This is the last group in the list. With the twenty-nine five-field groups and the four
    /// fields before them, the component exposes one hundred forty-nine GameObject slots, and each
    /// must be dragged in by hand in the Inspector.
    /// </summary>
    public GameObject SuperboatStill;
    public GameObject SuperboatBackground;
    public GameObject Superboatselected;
    public GameObject SuperboatBought;
    public GameObject SuperboatSelectButton;
   
  

}
