using UnityEngine;

/// <summary>
/// Sits on the "effectSource" object and plays the game's sound effects on its AudioSource.
/// </summary>
public class effectController : MonoBehaviour {

    public AudioClip potayaCarpmaSesi;

    // The hoop-hit sound, played when the ball hits a shooter.
    public void PotayaCarpma()
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(potayaCarpmaSesi);
    }
}
