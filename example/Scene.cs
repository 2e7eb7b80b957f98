// Builds, the way the game's scenes do in Unity, the objects that the scripts expect and hands
// each script the objects that its public fields name. The tests build the same scenes.
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Scene
{
    // The customization screen: an object for each GameObject field, a UILabel on the labels and
    // counters, four lock tables of forty looks, all true, and the one-player start.
    public static Customization CustomizationScreen()
    {
        Customization screen = new GameObject("Customization").AddComponent<Customization>();
        foreach (FieldInfo field in typeof(Customization).GetFields().Where(f => f.FieldType == typeof(GameObject)))
        {
            GameObject part = new GameObject(field.Name);
            if (field.Name.Contains("label") || field.Name.EndsWith("Counterform"))
                part.AddComponent<UILabel>();
            field.SetValue(screen, part);
        }
        screen.formalarLockStatusBluePivot = Enumerable.Repeat(true, 40).ToArray();
        screen.formalarLockStatusBlueGuard = Enumerable.Repeat(true, 40).ToArray();
        screen.formalarLockStatusRedPivot = Enumerable.Repeat(true, 40).ToArray();
        screen.formalarLockStatusRedGuard = Enumerable.Repeat(true, 40).ToArray();
        screen.customizeRange = 40;
        screen.currentStartStatus = "1";
        return screen;
    }

    // The court: shooterLeft and shooterRight, each with its "New Sprite", the ball "Top", and
    // "effectSource" with the hoop-hit sound.
    public static void Court()
    {
        foreach (string name in new[] { "shooterLeft", "shooterRight" })
        {
            GameObject shooter = new GameObject(name);
            GameObject sprite = new GameObject("New Sprite");
            sprite.transform.parent = shooter.transform;
            sprite.AddComponent<SpriteRenderer>();
            shooter.AddComponent<shooterShoot>();
        }
        new GameObject("Top").AddComponent<Rigidbody2D>();
        GameObject effectSource = new GameObject("effectSource");
        effectSource.AddComponent<AudioSource>();
        effectSource.AddComponent<effectController>().potayaCarpmaSesi = new AudioClip { name = "potayaCarpma" };
    }

    // A player's arm running sopaFixer, with the arm's two parts in each of the fixer's tables.
    public static sopaFixer Arm(string player, string arm)
    {
        GameObject armObject = new GameObject(arm);
        armObject.transform.parent = new GameObject(player).transform;
        sopaFixer fixer = armObject.AddComponent<sopaFixer>();
        GameObject[] parts = { new GameObject("uc1"), new GameObject("uc2") };
        fixer.BluePlayer1_parts = fixer.BluePlayer2_parts = fixer.RedPlayer1_parts = fixer.RedPlayer2_parts = parts;
        return fixer;
    }
}
