/*
 * Tints the child sprite "New Sprite" green-coded at start, then reacts to 2D collisions with an
 * object named "Top" while canShoot is true. It calls PotayaCarpma four times on the
 * effectController of "effectSource" and pushes the colliding body up and sideways, rightward when
 * this object is named "shooterLeft" and leftward otherwise. It then turns the sprite red and runs
 * a coroutine that blocks further shots for one second before restoring the green-coded colour.
 */
using UnityEngine;
using System.Collections;

public class shooterShoot : MonoBehaviour {

    /// <summary>
    /// Vector4 converts implicitly to Color as RGBA, so this value is (1,1,1,1).
    /// </summary>
    Vector4 greenColor = new Vector4(1, 1, 1, 1);
    Vector4 redColor = new Vector4 (1, 0, 0, 1);
    /// <summary>
    /// Cooldown gate shared by the collision handler and the shoot coroutine.
    /// </summary>
    bool canShoot;

	// Use this for initialization
	void Start () {
        canShoot = true;
        gameObject.transform.FindChild("New Sprite").gameObject.GetComponent<SpriteRenderer>().color = greenColor;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnCollisionEnter2D(Collision2D coll)
    {
        if (coll.gameObject.name == "Top" && canShoot == true)
        {
            GameObject.Find("effectSource").GetComponent<effectController>().PotayaCarpma();
            GameObject.Find("effectSource").GetComponent<effectController>().PotayaCarpma();
            GameObject.Find("effectSource").GetComponent<effectController>().PotayaCarpma();
            GameObject.Find("effectSource").GetComponent<effectController>().PotayaCarpma();
            if(this.gameObject.name == "shooterLeft")
            {
                // The force (260, 350) sends the hit object up and to the right; the else branch
                // mirrors only the X part.
                coll.rigidbody.AddForce(new Vector2(260, 350));
                gameObject.transform.FindChild("New Sprite").gameObject.GetComponent<SpriteRenderer>().color = redColor;
            }
            else
            {
                coll.rigidbody.AddForce(new Vector2(-260, +350));
                gameObject.transform.FindChild("New Sprite").gameObject.GetComponent<SpriteRenderer>().color = redColor;
            }
            StartCoroutine(shoot());
        }
           
    }

    IEnumerator shoot()
    {
        // The flag is cleared before the wait, so any "Top" collision during the next second is
        // ignored.
        canShoot = false;
        yield return new WaitForSeconds(1f);
        gameObject.transform.FindChild("New Sprite").gameObject.GetComponent<SpriteRenderer>().color = greenColor;
        canShoot = true;
    }
}
