/*
 * Every frame, checks this object's name and its parent's name to decide which of four player arms
 * it is. It then tests the arm's local Z rotation against that arm's inclusive degree window. The
 * Y scale of parts 0 and 1 in that player's array changes sign depending on the result, while X
 * and Z stay fixed. Blue arms get negative Y inside the window, and red arms get positive Y inside
 * it. An object that matches none of the four name pairs changes nothing.
 */
using UnityEngine;


// bu script ne yapuyo?
//kollardaki uc kismi sopanin sonuna yapistiriyo

public class sopaFixer : MonoBehaviour {
    /// <summary>
    /// Only indexes 0 and 1 are read, so each array for a matching arm needs at least two assigned
    /// objects.
    /// </summary>
    public GameObject[] BluePlayer1_parts;
    public GameObject[] BluePlayer2_parts;
    public GameObject[] RedPlayer1_parts;
    public GameObject[] RedPlayer2_parts;

    
    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

        // The parent's name picks the array and the window; this test reads transform.parent,
        // which must be non-null.
        if (this.gameObject.name == "RightArm" && this.gameObject.transform.parent.name == "BluePlayer1")
        {
            // localEulerAngles.z is reported within 0 to 360, so a tilt of -20 degrees reads as
            // 340. For example, z = 130 lies in 107–157, which gives both parts a negative Y
            // scale.
            if (this.transform.localEulerAngles.z >= (107f) && this.transform.localEulerAngles.z <= (157f))
            {
                // A negative Y scale mirrors each part vertically; the magnitudes match the else
                // branch exactly.
                BluePlayer1_parts[0].transform.localScale = new Vector3(1.445149f, -0.1283223f, 0.3320915f);
                BluePlayer1_parts[1].transform.localScale = new Vector3(0.4767624f, -0.1431096f, 0.3320915f);
            }
            else
            {
                BluePlayer1_parts[0].transform.localScale = new Vector3(1.445149f, 0.1283223f, 0.3320915f);
                BluePlayer1_parts[1].transform.localScale = new Vector3(0.4767624f, 0.1431096f, 0.3320915f);
            }
        }

        if (this.gameObject.name == "RightArm" && this.gameObject.transform.parent.name == "BluePlayer2")
        {
            if (this.transform.localEulerAngles.z >= (150f) && this.transform.localEulerAngles.z <= (200f))
            {
                BluePlayer2_parts[0].transform.localScale = new Vector3(1.384769f, -0.1219962f, 0.3320915f);
                BluePlayer2_parts[1].transform.localScale = new Vector3(0.4767624f, -0.1431096f, 0.3320915f);
            }
            else
            {
                BluePlayer2_parts[0].transform.localScale = new Vector3(1.384769f, 0.1219962f, 0.3320915f);
                BluePlayer2_parts[1].transform.localScale = new Vector3(0.4767624f, 0.1431096f, 0.3320915f);
            }
        }

        // Red arms invert the sign pattern: Y stays positive inside 190–240 and turns negative
        // outside it.
        if (this.gameObject.name == "LeftArm" && this.gameObject.transform.parent.name == "RedPlayer1")
        {
            if (this.transform.localEulerAngles.z >= (190f) && this.transform.localEulerAngles.z <= (240f))
            {
                RedPlayer1_parts[0].transform.localScale = new Vector3(1.423102f, 0.1260696f, 0.3320915f);
                RedPlayer1_parts[1].transform.localScale = new Vector3(0.409413f, 0.1670945f, 0.3320915f);
            }
            else
            {
                RedPlayer1_parts[0].transform.localScale = new Vector3(1.423102f, -0.1260696f, 0.3320915f);
                RedPlayer1_parts[1].transform.localScale = new Vector3(0.409413f, -0.1670945f, 0.3320915f);
            }
        }

        if (this.gameObject.name == "LeftArm" && this.gameObject.transform.parent.name == "RedPlayer2")
        {
            // This uses the same 150–200 window as BluePlayer2, but with red's sign order and its
            // own part-0 scale.
            if (this.transform.localEulerAngles.z >= (150f) && this.transform.localEulerAngles.z <= (200f))
            {
                RedPlayer2_parts[0].transform.localScale = new Vector3(1.400884f, 0.1179503f, 0.3320915f);
                RedPlayer2_parts[1].transform.localScale = new Vector3(0.409413f, 0.1670945f, 0.3320915f);
            }
            else
            {
                RedPlayer2_parts[0].transform.localScale = new Vector3(1.400884f, -0.1179503f, 0.3320915f);
                RedPlayer2_parts[1].transform.localScale = new Vector3(0.409413f, -0.1670945f, 0.3320915f);
            }
        }
    }
}
