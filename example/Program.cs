// The start: plays the Unity engine's part for the game's scripts on the stand-in in stubs/. It
// builds the scenes, sends the messages and presses the buttons that the engine and the player
// would, and prints after each step what the scripts changed.
using System;
using System.Linq;
using UnityEngine;

// Scene fills every public GameObject field with an object named after that field, so the names
// printed below are the field names.
Customization screen = Scene.CustomizationScreen();
// The last ten looks of each role are not bought; the red guard's fallback look 5 is not either.
foreach (bool[] table in new[] { screen.formalarLockStatusBluePivot, screen.formalarLockStatusBlueGuard, screen.formalarLockStatusRedPivot, screen.formalarLockStatusRedGuard })
    for (int i = 30; i < 40; i++)
        table[i] = false;
screen.formalarLockStatusRedGuard[5] = false;
// The keys follow the roles' order in the lock tables above: blue pivot, blue guard, red pivot,
// red guard; each role's fallback goes under its key plus "2".
string[] keys = { "sira_bluepivot", "sira_blueguard", "sira_redpivot", "sira_redguard" };
int[] saved = { 12, 20, 3, 7 };
// Only the red guard's fallback, 5, is locked, so by the tests' rule it is written over both of
// that role's keys; each other role's fallback takes its look, so blue guard's 26 becomes 20.
int[] fallbacks = { 12, 26, 3, 5 };
for (int i = 0; i < keys.Length; i++)
{
    PlayerPrefs.SetInt(keys[i], saved[i]);
    PlayerPrefs.SetInt(keys[i] + "2", fallbacks[i]);
}

// The court is built after the screen, and GameObject.Find returns the newest active object of a
// name, so these lookups get the court's objects.
Scene.Court();
GameObject shooterLeft = GameObject.Find("shooterLeft"), shooterRight = GameObject.Find("shooterRight");
GameObject ball = GameObject.Find("Top");
sopaFixer arm = Scene.Arm("BluePlayer1", "RightArm");

// Prints the ball's summed force, both shooters' sprite colours, and how many clips named
// "potayaCarpma" the effect source has played so far.
void PrintCourt(string step)
{
    Console.WriteLine($"{step}: ball force {ball.GetComponent<Rigidbody2D>().totalForce}, sprites {Sprite(shooterLeft)} {Sprite(shooterRight)}, hoop sounds played {GameObject.Find("effectSource").GetComponent<AudioSource>().played.Count(clip => clip.name == "potayaCarpma")}");
}

string Sprite(GameObject shooter) => $"{shooter.name} {shooter.transform.FindChild("New Sprite").GetComponent<SpriteRenderer>().color}";

// Prints the arm's z angle and the local scales of BluePlayer1_parts, which Scene.Arm shares with
// the other three tables.
void PrintArm(string step)
{
    Console.WriteLine($"{step}: arm at z {arm.transform.localEulerAngles.z}, parts' scales {string.Join(" ", arm.BluePlayer1_parts.Select(part => part.transform.localScale))}");
}

Console.WriteLine("== Start");
// SendMessage calls Start on each component that has one, so Transform is skipped; the shooters'
// sprites only get their colour here.
foreach (GameObject scripted in new[] { screen.gameObject, shooterLeft, shooterRight, arm.gameObject })
    scripted.SendMessage("Start");
PrintCourt("court after Start");

Console.WriteLine("== The four role buttons");
// Each button updates the screen and the prefs; the tests expect sira_customizePanel to read 2, 3,
// 0 and 1 for these four buttons in turn.
foreach (string button in new[] { "bluepivot", "blueguard", "redpivot", "redguard" })
{
    screen.gameObject.SendMessage(button);
    // Reads back every public GameObject field by reflection, the same set that Scene filled, so
    // "shown" lists the active ones by name.
    var parts = typeof(Customization).GetFields().Where(field => field.FieldType == typeof(GameObject)).Select(field => (GameObject)field.GetValue(screen));
    Console.WriteLine($"{button}: shown {string.Join(" ", parts.Where(part => part.activeSelf).Select(part => part.name))}");
    Console.WriteLine($"  labels {string.Join(" | ", parts.Where(part => part.GetComponent<UILabel>() != null).Select(part => $"{part.name} {part.GetComponent<UILabel>().text}"))}");
    // Unset keys read 0, because GetInt falls back to the default.
    Console.WriteLine($"  prefs {string.Join(" ", keys.Concat(keys.Select(key => key + "2")).Append("sira_customizePanel").Select(key => $"{key}={PlayerPrefs.GetInt(key)}"))}");
}

Console.WriteLine("== The ball hits each shooter, then shooterLeft again at once");
// Going by the tests, a hit on shooterLeft adds (260, 350) and a hit on shooterRight adds (-260,
// 350), so after both the force reads (0, 700).
shooterLeft.SendMessage("OnCollisionEnter2D", new Collision2D(ball));
PrintCourt("hit shooterLeft");
shooterRight.SendMessage("OnCollisionEnter2D", new Collision2D(ball));
PrintCourt("hit shooterRight");
// This hit comes within the same second as the first hit on shooterLeft, so the tests expect it to
// add no force and no sound.
shooterLeft.SendMessage("OnCollisionEnter2D", new Collision2D(ball));
PrintCourt("hit shooterLeft again");
// Moving the clock on one second resumes the waits that the hits started; the tests expect
// shooterLeft's sprite to be back to its starting colour after that.
Time.Advance(1f);
PrintCourt("one second later");

Console.WriteLine("== BluePlayer1's RightArm into its band and out of it");
// 120 lies within BluePlayer1's band of 107 to 157, so Update makes the parts' y scales negative.
arm.transform.localEulerAngles = new Vector3(0, 0, 120);
arm.gameObject.SendMessage("Update");
PrintArm("Update");
// 170 is outside the band, so the y scales turn positive again and keep the same size.
arm.transform.localEulerAngles = new Vector3(0, 0, 170);
arm.gameObject.SendMessage("Update");
PrintArm("Update");
