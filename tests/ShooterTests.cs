/*
 * Checks shooterShoot on a court built by Scene. When the ball "Top" hits a shooter, the ball
 * should be pushed, the shooter's sprite should turn red and the hoop sound should play four
 * times; further hits within one second should do nothing. Time is static and never reset, so
 * waits are measured from wherever the clock stands. Each test builds a new court and finds its
 * objects by name.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ShooterTests
{
    /// <summary>
    /// The sprite colours after Start and after a hit, held as Vector4s because SpriteRenderer's
    /// colour is one here.
    /// </summary>
    static readonly Vector4 green = new Vector4(1, 1, 1, 1), red = new Vector4(1, 0, 0, 1);
    readonly GameObject ball;

    public ShooterTests()
    {
        // GameObject.Find returns the newest active object of a name, so each test gets the court
        // it just built, not one left by an earlier test.
        Scene.Court();
        ball = GameObject.Find("Top");
    }

    static GameObject Shooter(string name)
    {
        GameObject shooter = GameObject.Find(name);
        // Start has to run before any hit; the sprite only has its green colour after it.
        shooter.SendMessage("Start");
        return shooter;
    }

    static Vector4 Sprite(GameObject shooter) => shooter.transform.FindChild("New Sprite").GetComponent<SpriteRenderer>().color;

    static int HoopSounds()
    {
        GameObject effectSource = GameObject.Find("effectSource");
        // Counts plays of that exact clip on the effect source.
        return effectSource.GetComponent<AudioSource>().played.Count(clip => clip == effectSource.GetComponent<effectController>().potayaCarpmaSesi);
    }

    Vector2 Force() => ball.GetComponent<Rigidbody2D>().totalForce;

    [Fact]
    public void TheBallHittingShooterLeftPushesItOnceASecond()
    {
        GameObject shooter = Shooter("shooterLeft");
        Assert.Equal(green, Sprite(shooter));

        shooter.SendMessage("OnCollisionEnter2D", new Collision2D(ball));
        Assert.Equal(new Vector2(260, 350), Force());
        Assert.Equal(red, Sprite(shooter));
        Assert.Equal(4, HoopSounds());

        // Half a second in, the hit is ignored: the force and the sound count stay the same.
        Time.Advance(0.5f);
        shooter.SendMessage("OnCollisionEnter2D", new Collision2D(ball));
        Assert.Equal(new Vector2(260, 350), Force());
        Assert.Equal(4, HoopSounds());

        // At one second the wait is over: the sprite is green again, and the next hit adds a
        // second (260, 350) and four more sounds.
        Time.Advance(0.5f);
        Assert.Equal(green, Sprite(shooter));
        shooter.SendMessage("OnCollisionEnter2D", new Collision2D(ball));
        Assert.Equal(new Vector2(520, 700), Force());
        Assert.Equal(8, HoopSounds());
    }

    [Fact]
    public void AnyOtherShooterPushesTheBallTheOtherWay()
    {
        GameObject shooter = Shooter("shooterRight");

        shooter.SendMessage("OnCollisionEnter2D", new Collision2D(ball));

        // Only x changes sign compared with shooterLeft's push.
        Assert.Equal(new Vector2(-260, 350), Force());
        Assert.Equal(red, Sprite(shooter));
    }

    [Fact]
    public void AHitByAnythingButTheBallDoesNothing()
    {
        GameObject shooter = Shooter("shooterLeft");
        GameObject other = new GameObject("Player");
        other.AddComponent<Rigidbody2D>();

        // A collision with something other than the ball puts no force on it, changes no colour
        // and plays no sound.
        shooter.SendMessage("OnCollisionEnter2D", new Collision2D(other));

        Assert.Equal(new Vector2(0, 0), other.GetComponent<Rigidbody2D>().totalForce);
        Assert.Equal(green, Sprite(shooter));
        Assert.Equal(0, HoopSounds());
        // The ignored hit started no wait, so the ball's hit right after it still counts.
        shooter.SendMessage("OnCollisionEnter2D", new Collision2D(ball));
        Assert.Equal(new Vector2(260, 350), Force());
    }
}
