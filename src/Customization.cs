/*
 * Turns each role's saved look index into counter text of the form "index + 1 / customizeRange",
 * and for the blue guard also chooses which of five head objects the preview shows. The blue pivot
 * and blue guard indices come straight from PlayerPrefs under "sira_bluepivot2" and
 * "sira_blueguard2". The red roles print their int fields instead. Each role's Start method is its
 * entry point: the blue guard path runs through sirablueguard2, a kafaNaktif_blueguard wrapper and
 * kafaaktif_blueguard, which sets all five heads in one pass. Blue indices outside 0–39 leave that
 * role's label and heads as they were.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

public partial class Customization : MonoBehaviour 
{
    // Each role's preview, change arrows and "current / total" counter label.
    public GameObject dummybluepivot;
    public GameObject dummyblueguard;
    public GameObject dummyredpivot;
    public GameObject dummyredguard;
    public GameObject bluepivotChangeArrows;
    public GameObject blueguardChangeArrows;
    public GameObject redpivotChangeArrows;
    public GameObject redguardChangeArrows;
    /// <summary>
    /// Each counter object must carry a UILabel. The four Start paths look it up with
    /// GetComponent&lt;UILabel&gt;() on every refresh and assign its text, so a counter without one
    /// makes that assignment fail.
    /// </summary>
    public GameObject bluepivot_Counterform;
    public GameObject blueguard_Counterform;
    public GameObject redpivot_Counterform;
    public GameObject redguard_Counterform;
    public GameObject customizemainlabel;
    public GameObject customizemainlabel2;
    public GameObject customizemainlabel3;
    public GameObject customizemainlabel4;
    public GameObject BackgroundBlue;
    public GameObject BackgroundRed;
    public GameObject BUYCURRENTFORMbluepivot;
    public GameObject BUYCURRENTFORMblueguard;
    public GameObject BUYCURRENTFORMredpivot;
    public GameObject BUYCURRENTFORMredguard;
    public GameObject _1playerStartButton;
    public GameObject _2playersStartButton;
    // The blue guard preview's five heads; sirablueguard2 shows one of them.
    public GameObject kafa1_blueguard;
    public GameObject kafa2_blueguard;
    public GameObject kafa3_blueguard;
    public GameObject kafa4_blueguard;
    public GameObject kafa5_blueguard;

    // Lock tables, one entry a look; formakontrol tests each at the role's "2" key.
    public bool[] formalarLockStatusBluePivot;
    public bool[] formalarLockStatusBlueGuard;
    public bool[] formalarLockStatusRedPivot;
    public bool[] formalarLockStatusRedGuard;
    public string currentStartStatus;
    // The number of looks, shown after " / " on the counters.
    public int customizeRange;

    // The looks that formakontrol loads from PlayerPrefs.
    int sira_bluepivot;
    int sira_blueguard;
    int sira_redpivot;
    int sira_redguard;

    /// <summary>
    /// Writes the blue pivot counter from the stored index. Every branch from 0 to 39 builds the
    /// same text, (index + 1) + " / " + customizeRange, so the chain acts purely as a 0–39 range
    /// check. A negative index or one above 39 matches no branch, and the label keeps whatever text
    /// it had before.
    /// </summary>
    void sirabluepivot2()
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never set, so with no saved pick this
        // first branch runs and the counter shows "1 / customizeRange". Each later test reads the
        // same key again.
        if (PlayerPrefs.GetInt("sira_bluepivot2") == 0)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 1)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 2)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 3)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 4)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 5)
        {
            // Example: with a stored 5 and customizeRange 40, control reaches this branch and the
            // label reads "6 / 40". The + 1 turns the 0-based index into the 1-based position
            // shown to players.
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 6)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 7)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 8)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 9)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 10)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 11)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 12)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 13)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 14)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 15)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 16)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 17)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 18)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 19)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }//aşağısı 20 ler
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 20)
        {
            // From 20 upward the same text rule holds; a stored 20 with customizeRange 40 reads
            // "21 / 40".
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 21)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 22)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 23)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 24)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 25)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 26)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 27)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 28)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 29)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
        }//30 lar
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 30)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString();
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 31)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 32)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 33)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 34)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 35)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 36)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 37)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 38)
        {
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
        else if (PlayerPrefs.GetInt("sira_bluepivot2") == 39)
        {
            // This is the highest index the chain accepts: a stored 39 with customizeRange 40
            // reads "40 / 40". A value of 40 or more falls past the end with no write at all.
            bluepivot_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_bluepivot2") + 1).ToString() + " / " + customizeRange.ToString(); ;
        }
    }
    /// <summary>
    /// Writes the blue guard counter the same way sirabluepivot2 writes the pivot's, then picks the
    /// preview's head by index band. Indices 0–7 show head one, 8–15 head two, 16–23 head three,
    /// 24–31 head four and 32–39 head five, so each head covers eight looks. The label is set
    /// before the head is switched. An index outside 0–39 matches no branch and changes neither.
    /// </summary>
    void sirablueguard2()
    {
        // A missing key reads as 0, which shows "1 / customizeRange" together with head one.
        if (PlayerPrefs.GetInt("sira_blueguard2") == 0)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            // This is the first band, indices 0–7, which all show head one.
            kafa1aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 1)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa1aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 2)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa1aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 3)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa1aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 4)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa1aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 5)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa1aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 6)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa1aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 7)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa1aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 8)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            // Index 8 opens the second band, so from here head two replaces head one.
            kafa2aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 9)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa2aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 10)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa2aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 11)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa2aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 12)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa2aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 13)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa2aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 14)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa2aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 15)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa2aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 16)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            // Index 16 opens the third band; head three stays through index 23.
            kafa3aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 17)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa3aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 18)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString();
            kafa3aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 19)
        {
            // Example: a stored 19 lies in the 16–23 band, so with customizeRange 40 the label
            // reads "20 / 40" and head three is shown.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa3aktif_blueguard();
        }//aşağısı 20 ler
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 20)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa3aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 21)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa3aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 22)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa3aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 23)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa3aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 24)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            // Index 24 opens the fourth band, which shows head four through index 31.
            kafa4aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 25)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa4aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 26)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa4aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 27)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa4aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 28)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa4aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 29)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString();
            kafa4aktif_blueguard();
        }//30 lar
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 30)
        {
            // Indices 30 and 31 still belong to the fourth band; the switch to head five waits for
            // 32.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString();
            kafa4aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 31)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa4aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 32)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            // Index 32 opens the last band, and head five is shown through index 39.
            kafa5aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 33)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa5aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 34)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa5aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 35)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa5aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 36)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa5aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 37)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa5aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 38)
        {
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa5aktif_blueguard();
        }
        else if (PlayerPrefs.GetInt("sira_blueguard2") == 39)
        {
            // This is the last handled index: a stored 39 reads "40 / customizeRange" with head
            // five. Any value of 40 or more, or any negative value, leaves both the label and the
            // heads untouched.
            blueguard_Counterform.GetComponent<UILabel>().text = (PlayerPrefs.GetInt("sira_blueguard2") + 1).ToString() + " / " + customizeRange.ToString(); ;
            kafa5aktif_blueguard();
        }
    }

    // Each role's look is rebuilt from what formakontrol loaded.
    void bluepivotStart()
    {
        // The index is read from PlayerPrefs inside sirabluepivot2, not from the sira_bluepivot
        // field. A value written with PlayerPrefs.SetInt therefore shows on the next call,
        // whatever the field holds.
        sirabluepivot2();
    }

    void blueguardStart()
    {
        // This one call refreshes both the counter and the head through sirablueguard2. Calling it
        // after the saved index changes keeps the preview's head in step with the label.
        sirablueguard2();
    }

    void redpivotStart()
    {
        // Prints the field without the blue paths' range check, so any int is shown: 12 with
        // customizeRange 40 gives "13 / 40", and -1 gives "0 / 40". No preview or head object is
        // touched here.
        redpivot_Counterform.GetComponent<UILabel>().text = (sira_redpivot + 1).ToString() + " / " + customizeRange.ToString();
    }

    void redguardStart()
    {
        // Uses the same format as the red pivot but reads sira_redguard. Being an int field, it
        // reads 0 until assigned, which shows as "1 / customizeRange".
        redguard_Counterform.GetComponent<UILabel>().text = (sira_redguard + 1).ToString() + " / " + customizeRange.ToString();
    }

    void kafa1aktif_blueguard()
    {
        // sirablueguard2 calls this for indices 0–7. Each wrapper only names its head for
        // kafaaktif_blueguard, which hides the other four.
        kafaaktif_blueguard(kafa1_blueguard);
    }

    void kafa2aktif_blueguard()
    {
        // sirablueguard2 calls this for indices 8–15.
        kafaaktif_blueguard(kafa2_blueguard);
    }

    void kafa3aktif_blueguard()
    {
        // sirablueguard2 calls this for indices 16–23.
        kafaaktif_blueguard(kafa3_blueguard);
    }

    void kafa4aktif_blueguard()
    {
        // sirablueguard2 calls this for indices 24–31.
        kafaaktif_blueguard(kafa4_blueguard);
    }

    void kafa5aktif_blueguard()
    {
        // sirablueguard2 calls this for indices 32–39.
        kafaaktif_blueguard(kafa5_blueguard);
    }

    // Shows the given head of the blue guard's preview and hides the other four.
    void kafaaktif_blueguard(GameObject kafa)
    {
        // Each head's state comes from a reference comparison with the argument, so when the five
        // fields hold distinct objects exactly one ends up active. Passing null, or an object that
        // is none of the five, hides them all. The five calls are independent, so their order
        // matters only if two fields hold the same object; then the last call for that object
        // decides whether it is shown.
        kafa1_blueguard.SetActive(kafa == kafa1_blueguard);
        kafa2_blueguard.SetActive(kafa == kafa2_blueguard);
        kafa3_blueguard.SetActive(kafa == kafa3_blueguard);
        kafa4_blueguard.SetActive(kafa == kafa4_blueguard);
        kafa5_blueguard.SetActive(kafa == kafa5_blueguard);
    }
}
