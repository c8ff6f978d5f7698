/*
 * Each frame, reads saved player preferences to decide two things on a menu screen: whether a
 * marker object is drawn, and which one of thirty boat objects is active. The marker's Renderer is
 * switched off, then switched on again if any of twenty-nine skins is both unbought and affordable
 * with the saved coin count. Then thirty independent selection checks run in a fixed order, and
 * each one that finds its key set to 1 activates its own boat and deactivates the other
 * twenty-nine. Nothing is cached between frames, so a changed preference shows up on the next
 * Update.
 */
using UnityEngine;

/// <summary>
/// A MonoBehaviour, so Unity calls its Update once per frame while the component and its object are
/// enabled. All its state lives in the inspector-assigned references below and in PlayerPrefs. The
/// class only reads preference keys with GetInt and never writes any of them.
/// </summary>
public class CharacterManagerMenu : MonoBehaviour
{
    /// <summary>
    /// The default boat. Unlike every other skin, it has no price check in Update, so it never
    /// raises the marker. It is switched on only by the BoatIsSelected key, and it is switched off
    /// by each of the other twenty-nine selection blocks.
    /// </summary>
    public GameObject boat;
    /// <summary>
    /// From here down, each field is one skin object, declared in the same order as the price
    /// checks. Prices rise by 5 coins per step, from 5 for this one to 145 for superboat. Every
    /// selection block calls SetActive on every one of these fields, so each must reference a scene
    /// object for the blocks to run.
    /// </summary>
    public GameObject tanboat;
    public GameObject greenboat;
    public GameObject orangeboat;
    public GameObject redboat;
    public GameObject purpleboat;
    public GameObject emeraldboat;
    public GameObject goldboat;
    public GameObject mixedredgreenboat;
    public GameObject camoboat;
    public GameObject whitetigerboat;
    public GameObject deliriousboat;
    public GameObject gucciboat;
    public GameObject purplecamoboat;
    public GameObject tigerboat;
    public GameObject happyboat;
    public GameObject iceboat;
    public GameObject vanossboat;
    public GameObject abstractboat;
    public GameObject coloredboat;
    public GameObject asiimovboat;
    public GameObject yeezyboat;
    public GameObject ghostboat;
    public GameObject angryboat;
    public GameObject zombieboat;
    public GameObject darkboat;
    public GameObject volcanoboat;
    public GameObject nikeboat;
    public GameObject balboat;
    /// <summary>
    /// The last skin, priced at 145 coins. Its selection block is the final one in Update, so when
    /// its key is 1 it wins over any other selected key.
    /// </summary>
    public GameObject superboat;
    /// <summary>
    /// The marker object. Only its Renderer's enabled flag is changed, never its active state, so
    /// its other components and child objects are left as they are. It needs a Renderer component,
    /// because Update reads enabled on the result of GetComponent&lt;Renderer&gt;() without a null
    /// check.
    /// </summary>
    public GameObject exclam;


    /// <summary>
    /// Does all the work in two passes, first the marker and then the boat selection. The passes
    /// share no local state, and both read PlayerPrefs directly. Because the &amp;&amp;
    /// short-circuits, each frame makes up to 58 GetInt calls for the price checks and then exactly
    /// 30 for the selection keys.
    /// </summary>
    void Update ()
    {

        // The marker is hidden first and shown again below only while a check passes, so it goes
        // away once the coins drop or the skin is bought.
        exclam.GetComponent<Renderer> ().enabled = false;
        // GetInt without a default returns 0 for a key that was never saved, so a skin with no
        // saved bought flag counts as unbought here. Any nonzero value, not just 1, counts as
        // bought. Worked case: TanBoatIsBought missing and CoinNumber 7 gives 0 == 0 and 7 >= 5,
        // so the marker is shown and "Can Buy1" is logged.
        if (PlayerPrefs.GetInt("TanBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 5 ) {
            exclam.GetComponent<Renderer> ().enabled = true;
            // The number in each log label is the price divided by 5, so Can Buy1 goes with 5
            // coins and Can Buy29 with 145. The log fires on every frame the check passes, so an
            // affordable unbought skin writes one console line per frame for as long as that
            // lasts.
            Debug.Log ("Can Buy1");
        }

        // The checks are separate if statements with no else, so more than one can pass in a
        // frame, and each passing one sets enabled to true again and logs. Worked case: CoinNumber
        // 12 with tan bought and green not. The tan check fails on its bought flag, green passes
        // with 12 >= 10, and orange fails with 12 < 15.
        if (PlayerPrefs.GetInt("GreenBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 10 ) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy2");
            
        }

        // The marker ends up shown exactly when the cheapest unbought skin costs no more than the
        // saved coins. Worked case: with 14 coins and tan and green both bought, the cheapest
        // unbought skin is orange at 15, so every check fails and the marker stays hidden.
        if (PlayerPrefs.GetInt("OrangeBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 15 ) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy3");
            
        }

        // When RedBoatIsBought is nonzero, the && stops before CoinNumber is read for this check.
        // A negative saved coin count fails every price test in this pass, since the lowest price
        // compared is 5.
        if (PlayerPrefs.GetInt("RedBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 20 ) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy4");
            
        }

        // Prices are compared with >=, so a coin count equal to the price is enough, and 25 coins
        // passes this check. Coins are only compared here; nothing in this method deducts them or
        // changes any bought flag.
        if (PlayerPrefs.GetInt("PurpleBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 25) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy5");
            
        }

        // PlayerPrefs keys are case-sensitive strings. A key spelled even slightly differently
        // from the one that is saved reads as 0, which leaves that skin counting as unbought in
        // this check.
        if (PlayerPrefs.GetInt("EmeraldBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 30) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy6");
            
        }

        // Each check reads CoinNumber again rather than once at the top. All twenty-nine
        // comparisons still see the same value, because nothing in this method writes that key
        // between them.
        if (PlayerPrefs.GetInt("GoldBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 35) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy7");
            
        }

        // Adding a skin to this list takes a new field, a new check with its own bought key and
        // price, and a new selection block below. The marker logic needs nothing more, because
        // every check only ever turns the Renderer on and never off.
        if (PlayerPrefs.GetInt("MixedRedGreenBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 40) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy8");
            
        }

        // The marker shows only that at least one skin is affordable, not which one. The console
        // labels are the only output here that tells which checks passed in a given frame.
        if (PlayerPrefs.GetInt("CamoBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 45) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy9");
            
        }

        // Worked case: with CoinNumber 50 and nothing bought, checks one through ten all pass, so
        // ten log lines appear that frame, Can Buy1 through Can Buy10. From check eleven on, every
        // test fails, starting with 50 < 55.
        if (PlayerPrefs.GetInt("WhiteTigerBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 50) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy10");
           
        }

        // The Renderer state at the end of this pass depends only on whether any check passed. How
        // many passed, and in what order, makes no difference to it.
        if (PlayerPrefs.GetInt("DeliriousBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 55) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy11");
            
        }

        // The prices are literal numbers written into each condition. Changing a price means
        // editing the number in that skin's check, because nothing else in this class reads
        // prices.
        if (PlayerPrefs.GetInt("GucciBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 60) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy12");
            
        }

        // The purple camo skin at 65 is separate from the purple skin at 25. Each has its own
        // bought key, so buying one leaves the other's check unchanged.
        if (PlayerPrefs.GetInt("PurpleCamoBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 65) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy13");
            
        }

        // Values are ints, so the comparison involves no rounding. A coin count of 69 fails this
        // check at 70, and 70 passes it.
        if (PlayerPrefs.GetInt("TigerBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 70) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy14");
            
        }

        // No check looks at another skin's bought flag, so skins bought out of price order are
        // handled the same way as skins bought in order.
        if (PlayerPrefs.GetInt("HappyBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 75) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy15");
            
        }

        if (PlayerPrefs.GetInt("IceBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 80) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy16");
            
        }

        // Worked case: with 85 coins and every skin bought except the seventeenth, the first
        // sixteen checks fail on their bought flags. This one passes with 85 >= 85, so the marker
        // shows and Can Buy17 is logged.
        if (PlayerPrefs.GetInt("VanossBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 85) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy17");
            
        }

        // With CoinNumber 90, this check passes only while AbstractBoatIsBought is 0. If that skin
        // is bought, the marker can still show, as long as some cheaper skin is unbought.
        if (PlayerPrefs.GetInt("AbstractBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 90) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy18");
            
        }

        if (PlayerPrefs.GetInt("ColoredBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 95) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy19");
           
        }

        // This is the first three-digit price. The step of 5 per check holds unchanged, so the
        // twentieth check costs 20 × 5 = 100.
        if (PlayerPrefs.GetInt("AsiimovBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 100) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy20");
            
        }

        // A very large saved coin count simply passes every price test whose skin is unbought,
        // since the largest price compared anywhere in this pass is 145.
        if (PlayerPrefs.GetInt("YeezyBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 105) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy21");
            
        }

        if (PlayerPrefs.GetInt("GhostBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 110) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy22");
            
        }

        // Each check calls GetComponent<Renderer>() again instead of keeping a stored reference.
        // Every call looks up the Renderer on the same exclam object, so all the writes land on
        // that one Renderer.
        if (PlayerPrefs.GetInt("AngryBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 115) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy23");
           
        }

        if (PlayerPrefs.GetInt("ZombieBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 120) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy24");
            
        }

        // Worked case: 125 coins with everything bought except the dark and super skins. The dark
        // check passes with 125 >= 125 and the super check fails with 125 < 145, so one line, Can
        // Buy25, is logged.
        if (PlayerPrefs.GetInt("DarkBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 125) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy25");
            
        }

        if (PlayerPrefs.GetInt("VolcanoBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 130) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy26");
            
        }

        if (PlayerPrefs.GetInt("NikeBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 135) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy27");
           
        }

        // Only the last two skins cost more than 135 coins, at 140 and 145. A player needs at
        // least 140 coins before either of these two checks can pass.
        if (PlayerPrefs.GetInt("BalBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 140) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy28");
            
        }

        // This is the last price check. Once all twenty-nine bought flags are nonzero, every check
        // fails on its bought flag, and the marker stays hidden whatever the coin count.
        if (PlayerPrefs.GetInt("SuperBoatIsBought") == 0 && PlayerPrefs.GetInt("CoinNumber") >= 145) {
            exclam.GetComponent<Renderer> ().enabled = true;
            Debug.Log ("Can Buy29");
            
        }
        
        // Selection pass. Thirty blocks follow, one per skin, each an independent if with no else.
        // A block runs only when its key is exactly 1, and the default of 0 also covers missing
        // keys. A running block turns its own boat on and the other twenty-nine off, so right
        // after it only its boat is active.
        if (PlayerPrefs.GetInt ("BoatIsSelected", 0) == 1) {
            // The plain boat's block comes first, so any later block whose key is also 1 overrides
            // it within the same frame.
            boat.SetActive (true);
            tanboat.SetActive (false);
            greenboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // Worked case: TanBoatIsSelected = 1 and RedBoatIsSelected = 1. This block shows tan, then
        // the red block further down hides tan and shows red, so red is what stays active. The
        // last block in order whose key is 1 always decides the result.
        if (PlayerPrefs.GetInt ("TanBoatIsSelected", 0) == 1) {
            boat.SetActive (false);
            tanboat.SetActive (true);
            greenboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // From this block on, the chosen boat is switched on first and the rest follow, while the
        // first two blocks list boat before tanboat. The false list never contains the chosen boat
        // itself, so the order inside a block does not change the end state.
        if (PlayerPrefs.GetInt ("GreenBoatIsSelected", 0) == 1) {
            greenboat.SetActive (true);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // If no selection key is 1, none of these blocks runs and SetActive is never called. The
        // boats then keep whatever active state they already had, whether from the scene or from
        // an earlier frame.
        if (PlayerPrefs.GetInt ("OrangeBoatIsSelected", 0) == 1) {
            orangeboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // These blocks run every frame even when nothing has changed. Each call just sets a boat
        // to the state it already has when the same key stays selected.
        if (PlayerPrefs.GetInt ("RedBoatIsSelected", 0) == 1) {
            redboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // Each block holds exactly thirty SetActive calls, one true and twenty-nine false. A new
        // skin needs a false line in every existing block plus a new block that sets it true. A
        // block lacking that line would leave the new boat active next to the chosen one.
        if (PlayerPrefs.GetInt ("PurpleBoatIsSelected", 0) == 1) {
            purpleboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // Selection does not check the bought flag. If EmeraldBoatIsSelected is 1, the emerald
        // boat is shown whatever EmeraldBoatIsBought holds.
        if (PlayerPrefs.GetInt ("EmeraldBoatIsSelected", 0) == 1) {
            emeraldboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // SetActive(false) on a boat also makes its children inactive in the hierarchy and stops
        // its components' Update calls. As a result, only the selected boat's hierarchy stays live
        // in the menu.
        if (PlayerPrefs.GetInt ("GoldBoatIsSelected", 0) == 1) {
            goldboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // This block is ninth of thirty and goes with the eighth price check, because the plain
        // boat has a selection block but no price check. From tan onward, a skin's block position
        // is always one more than its check position.
        if (PlayerPrefs.GetInt ("MixedRedGreenBoatIsSelected", 0) == 1) {
            mixedredgreenboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // Worked case with three keys at 1, say green, camo and ice. Green's block activates
        // green, this block then swaps to camo, and the ice block later swaps to ice. Ice is the
        // boat left active, and every other boat has been switched off.
        if (PlayerPrefs.GetInt ("CamoBoatIsSelected", 0) == 1) {
            camoboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // This is the eleventh block. When its key is 1, it overrides any of the ten earlier
        // blocks that also ran this frame, and any of the nineteen later blocks with a key at 1
        // override it in turn.
        if (PlayerPrefs.GetInt ("WhiteTigerBoatIsSelected", 0) == 1) {
            whitetigerboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // When at least one selection key is 1, exactly one of the thirty boats is active after
        // this pass, because the last block to run sets every boat's state. The marker logic above
        // neither reads nor affects this pass.
        if (PlayerPrefs.GetInt ("DeliriousBoatIsSelected", 0) == 1) {
            deliriousboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // The selection keys are read with an explicit default of 0, while the bought keys above
        // use the overload without a default. Both return 0 for a missing key, so the behaviour is
        // the same.
        if (PlayerPrefs.GetInt ("GucciBoatIsSelected", 0) == 1) {
            gucciboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // Each selection key is a separate 0/1 flag per skin rather than one stored index, so the
        // saved data can mark several skins at once. The fixed block order then settles which of
        // them is shown.
        if (PlayerPrefs.GetInt ("PurpleCamoBoatIsSelected", 0) == 1) {
            purplecamoboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // tigerboat and whitetigerboat are separate fields with separate keys. This block switches
        // whitetigerboat off like any other boat.
        if (PlayerPrefs.GetInt ("TigerBoatIsSelected", 0) == 1) {
            tigerboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // This method keeps no result of its own. The outcome of the selection exists only as the
        // active flags of the thirty boat objects.
        if (PlayerPrefs.GetInt ("HappyBoatIsSelected", 0) == 1) {
            happyboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // The selection is applied again every frame. So while a key stays at 1, any change made
        // elsewhere to a boat's active flag lasts at most until the next Update here resets it.
        if (PlayerPrefs.GetInt ("IceBoatIsSelected", 0) == 1) {
            iceboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // The blocks never return early, so all thirty key reads happen every frame, even after an
        // earlier block has already matched.
        if (PlayerPrefs.GetInt ("VanossBoatIsSelected", 0) == 1) {
            vanossboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // This is block 19 of 30. Its false list covers every boat field except abstractboat; the
        // marker field is never touched by this pass.
        if (PlayerPrefs.GetInt ("AbstractBoatIsSelected", 0) == 1) {
            abstractboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // The marker field exclam appears in no false list, so selecting a boat never hides the
        // marker. Its visibility comes only from the price checks at the top of Update.
        if (PlayerPrefs.GetInt ("ColoredBoatIsSelected", 0) == 1) {
            coloredboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // A key must be spelled exactly as it is stored, including its capitals, as in
        // TanBoatIsSelected. Any other spelling reads the default 0, and the block is skipped.
        if (PlayerPrefs.GetInt ("AsiimovBoatIsSelected", 0) == 1) {
            asiimovboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // SetActive takes effect on the objects at once, so any scripts on a boat get OnEnable or
        // OnDisable during this Update, before the frame is drawn.
        if (PlayerPrefs.GetInt ("YeezyBoatIsSelected", 0) == 1) {
            yeezyboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // Worked case: with only GhostBoatIsSelected at 1, the twenty-two earlier blocks are
        // skipped. This block shows ghost and hides the rest, and the seven later blocks are
        // skipped, leaving ghost as the only active boat.
        if (PlayerPrefs.GetInt ("GhostBoatIsSelected", 0) == 1) {
            ghostboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // This is block 24. Only the six blocks after it, zombie through super, can override it
        // within the same frame.
        if (PlayerPrefs.GetInt ("AngryBoatIsSelected", 0) == 1) {
            angryboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // A saved value such as 2 or -1 fails the == 1 test, so this block is skipped just as if
        // the key were 0. With one key at 1, a frame costs 30 key reads and 30 SetActive calls.
        if (PlayerPrefs.GetInt ("ZombieBoatIsSelected", 0) == 1) {
            zombieboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // This is block 26. If this key and an earlier one such as RedBoatIsSelected are both 1,
        // red is active briefly inside this Update and then replaced by dark before the frame is
        // drawn, so only dark is seen.
        if (PlayerPrefs.GetInt ("DarkBoatIsSelected", 0) == 1) {
            darkboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // The selection pass never compares against CoinNumber. Which boat is shown depends only
        // on which IsSelected keys hold exactly 1 and on the fixed order of these blocks.
        if (PlayerPrefs.GetInt ("VolcanoBoatIsSelected", 0) == 1) {
            volcanoboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            nikeboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // This is block 28. Only the bal and super blocks come after it, and they can override it
        // within the same frame.
        if (PlayerPrefs.GetInt ("NikeBoatIsSelected", 0) == 1) {
            nikeboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            balboat.SetActive (false);
            superboat.SetActive (false);
        }

        // This is the second-to-last block. If BalBoatIsSelected and SuperBoatIsSelected are both
        // 1, the super block that follows undoes this block's result.
        if (PlayerPrefs.GetInt ("BalBoatIsSelected", 0) == 1) {
            balboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            superboat.SetActive (false);
        }

        // This is the last block. When its key is 1, superboat is always the boat left active, no
        // matter which other selection keys are also 1.
        if (PlayerPrefs.GetInt ("SuperBoatIsSelected", 0) == 1) {
            superboat.SetActive (true);
            greenboat.SetActive (false);
            boat.SetActive (false);
            tanboat.SetActive (false);
            orangeboat.SetActive (false);
            redboat.SetActive (false);
            purpleboat.SetActive (false);
            emeraldboat.SetActive (false);
            goldboat.SetActive (false);
            mixedredgreenboat.SetActive (false);
            camoboat.SetActive (false);
            whitetigerboat.SetActive (false);
            deliriousboat.SetActive (false);
            gucciboat.SetActive (false);
            purplecamoboat.SetActive (false);
            tigerboat.SetActive (false);
            happyboat.SetActive (false);
            iceboat.SetActive (false);
            vanossboat.SetActive (false);
            abstractboat.SetActive (false);
            coloredboat.SetActive (false);
            asiimovboat.SetActive (false);
            yeezyboat.SetActive (false);
            ghostboat.SetActive (false);
            angryboat.SetActive (false);
            zombieboat.SetActive (false);
            darkboat.SetActive (false);
            volcanoboat.SetActive (false);
            nikeboat.SetActive (false);
            // This is the last false line of the last block. After it Update returns, and the
            // marker and boat states set above are the ones drawn for this frame.
            balboat.SetActive (false);
        }
    }
}
