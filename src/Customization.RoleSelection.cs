/*
 * Drives a role-selection screen where one of four slots (blue pivot, blue guard, red pivot, red
 * guard) is edited at a time. Each public role method first runs formakontrol, which checks the
 * stored selections against the lock-status arrays. It then shows that slot's dummy, change arrows
 * and counter form and hides the other three. The selections live in PlayerPrefs under paired
 * keys, a plain key such as "sira_bluepivot" and a key ending in 2, and are copied into the sira_
 * fields before the four Start methods run. The chosen slot is also saved as an integer under
 * "sira_customizePanel".
 */
using UnityEngine;

public partial class Customization : MonoBehaviour
{

	
		/// <summary>
		/// Runs the same check for each slot in a fixed order: blue pivot, blue guard, red pivot,
		/// red guard. Each slot's lock array is indexed by the value under its key ending in 2. A
		/// missing key reads as 0 from PlayerPrefs, and a stored value outside the array bounds
		/// throws IndexOutOfRangeException, so that key must always hold a valid index.
		/// </summary>
		void formakontrol()
{


	

	// In the true branch the plain key is copied into the key ending in 2. For example, if
	// "sira_bluepivot2" is 1, entry 1 of formalarLockStatusBluePivot is true and "sira_bluepivot"
	// is 3, then afterwards both keys hold 3.
	if (formalarLockStatusBluePivot [PlayerPrefs.GetInt ("sira_bluepivot2")]) {
			// All four fields are reloaded in every branch, so a later block sees any PlayerPrefs
			// write made by an earlier block in the same call.
			sira_bluepivot=PlayerPrefs.GetInt ("sira_bluepivot");
			sira_blueguard=PlayerPrefs.GetInt ("sira_blueguard");
			sira_redpivot=PlayerPrefs.GetInt ("sira_redpivot");
			sira_redguard=PlayerPrefs.GetInt ("sira_redguard");
			bluepivotStart ();
			blueguardStart ();
			redpivotStart ();
			redguardStart ();
			// This write comes after the Start calls, so those calls ran with the plain key's
			// value already in the fields.
			PlayerPrefs.SetInt ("sira_bluepivot2", PlayerPrefs.GetInt ("sira_bluepivot"));
		} else {
			// In the false branch the plain key is overwritten from the key ending in 2 before the
			// fields are read, so the Start calls below see the restored value. For example, if
			// "sira_bluepivot2" is 1 and entry 1 is false, "sira_bluepivot" becomes 1 whatever it
			// held before.
			PlayerPrefs.SetInt ("sira_bluepivot", PlayerPrefs.GetInt ("sira_bluepivot2"));
			sira_bluepivot=PlayerPrefs.GetInt ("sira_bluepivot");
			sira_blueguard=PlayerPrefs.GetInt ("sira_blueguard");
			sira_redpivot=PlayerPrefs.GetInt ("sira_redpivot");
			sira_redguard=PlayerPrefs.GetInt ("sira_redguard");
			bluepivotStart ();
			blueguardStart ();
			redpivotStart ();
			redguardStart ();

			//For Buy
			BUYCURRENTFORMbluepivot.SetActive (false);
			BUYCURRENTFORMblueguard.SetActive (false);
			BUYCURRENTFORMredpivot.SetActive (false);
			BUYCURRENTFORMredguard.SetActive (false);
			
			// currentStartStatus is compared as a string, and any value other than "1", including
			// null, shows the two-player button.
			if(currentStartStatus=="1")
			{
				_1playerStartButton.SetActive (true);
			_2playersStartButton.SetActive (false);

			}else{
				_1playerStartButton.SetActive (false);
			_2playersStartButton.SetActive (true);

			}
			

		}

		// Runs after the blue pivot block whichever branch that block took, so both blocks can
		// write PlayerPrefs in a single call.
		if (formalarLockStatusBlueGuard [PlayerPrefs.GetInt ("sira_blueguard2")]) {
			sira_bluepivot=PlayerPrefs.GetInt ("sira_bluepivot");
			sira_blueguard=PlayerPrefs.GetInt ("sira_blueguard");
			sira_redpivot=PlayerPrefs.GetInt ("sira_redpivot");
			sira_redguard=PlayerPrefs.GetInt ("sira_redguard");
			bluepivotStart ();
			blueguardStart ();
			redpivotStart ();
			redguardStart ();
			PlayerPrefs.SetInt ("sira_blueguard2", PlayerPrefs.GetInt ("sira_blueguard"));
		} else {
			PlayerPrefs.SetInt ("sira_blueguard", PlayerPrefs.GetInt ("sira_blueguard2"));
			sira_bluepivot=PlayerPrefs.GetInt ("sira_bluepivot");
			sira_blueguard=PlayerPrefs.GetInt ("sira_blueguard");
			sira_redpivot=PlayerPrefs.GetInt ("sira_redpivot");
			sira_redguard=PlayerPrefs.GetInt ("sira_redguard");
			bluepivotStart ();
			blueguardStart ();
			redpivotStart ();
			redguardStart ();

			//For Buy
			BUYCURRENTFORMbluepivot.SetActive (false);
			BUYCURRENTFORMblueguard.SetActive (false);
			BUYCURRENTFORMredpivot.SetActive (false);
			BUYCURRENTFORMredguard.SetActive (false);


			if(currentStartStatus=="1")
			{
				_1playerStartButton.SetActive (true);
			_2playersStartButton.SetActive (false);

			}else{
				_1playerStartButton.SetActive (false);
			_2playersStartButton.SetActive (true);

			}


		}

		if (formalarLockStatusRedPivot [PlayerPrefs.GetInt ("sira_redpivot2")]) {
			sira_bluepivot=PlayerPrefs.GetInt ("sira_bluepivot");
			sira_blueguard=PlayerPrefs.GetInt ("sira_blueguard");
			sira_redpivot=PlayerPrefs.GetInt ("sira_redpivot");
			sira_redguard=PlayerPrefs.GetInt ("sira_redguard");
			bluepivotStart ();
			blueguardStart ();
			redpivotStart ();
			redguardStart ();
			PlayerPrefs.SetInt ("sira_redpivot2", PlayerPrefs.GetInt ("sira_redpivot"));
		} else {
			PlayerPrefs.SetInt ("sira_redpivot", PlayerPrefs.GetInt ("sira_redpivot2"));
			sira_bluepivot=PlayerPrefs.GetInt ("sira_bluepivot");
			sira_blueguard=PlayerPrefs.GetInt ("sira_blueguard");
			sira_redpivot=PlayerPrefs.GetInt ("sira_redpivot");
			sira_redguard=PlayerPrefs.GetInt ("sira_redguard");
			bluepivotStart ();
			blueguardStart ();
			redpivotStart ();
			redguardStart ();

			//For Buy
			BUYCURRENTFORMbluepivot.SetActive (false);
			BUYCURRENTFORMblueguard.SetActive (false);
			BUYCURRENTFORMredpivot.SetActive (false);
			BUYCURRENTFORMredguard.SetActive (false);


			if(currentStartStatus=="1")
			{
				_1playerStartButton.SetActive (true);
			_2playersStartButton.SetActive (false);

			}else{
				_1playerStartButton.SetActive (false);
			_2playersStartButton.SetActive (true);

			}


		}

		if (formalarLockStatusRedGuard [PlayerPrefs.GetInt ("sira_redguard2")]) {
			sira_bluepivot=PlayerPrefs.GetInt ("sira_bluepivot");
			sira_blueguard=PlayerPrefs.GetInt ("sira_blueguard");
			sira_redpivot=PlayerPrefs.GetInt ("sira_redpivot");
			sira_redguard=PlayerPrefs.GetInt ("sira_redguard");
			bluepivotStart ();
			blueguardStart ();
			redpivotStart ();
			redguardStart ();
			PlayerPrefs.SetInt ("sira_redguard2", PlayerPrefs.GetInt ("sira_redguard"));
		} else {
			PlayerPrefs.SetInt ("sira_redguard", PlayerPrefs.GetInt ("sira_redguard2"));
			sira_bluepivot=PlayerPrefs.GetInt ("sira_bluepivot");
			sira_blueguard=PlayerPrefs.GetInt ("sira_blueguard");
			sira_redpivot=PlayerPrefs.GetInt ("sira_redpivot");
			sira_redguard=PlayerPrefs.GetInt ("sira_redguard");
			bluepivotStart ();
			blueguardStart ();
			redpivotStart ();
			redguardStart ();

			//For Buy
			BUYCURRENTFORMbluepivot.SetActive (false);
			BUYCURRENTFORMblueguard.SetActive (false);
			BUYCURRENTFORMredpivot.SetActive (false);
			BUYCURRENTFORMredguard.SetActive (false);


			if(currentStartStatus=="1")
			{
				_1playerStartButton.SetActive (true);
			_2playersStartButton.SetActive (false);

			}else{
				_1playerStartButton.SetActive (false);
			_2playersStartButton.SetActive (true);

			}


		}

	
}

	/// <summary>
	/// Selects the blue pivot slot. formakontrol runs before any object here is toggled, so its
	/// Start calls and button changes happen first and the visibility set below follows them. Pivot
	/// slots set all four labels to "DEFENCE" and guard slots set them to "ATTACK".
	/// </summary>
	public void bluepivot()
	{
		formakontrol ();
		dummybluepivot.SetActive (true);
		dummyblueguard.SetActive (false);
		dummyredpivot.SetActive (false);
		dummyredguard.SetActive (false);
		bluepivotChangeArrows.SetActive (true);
		blueguardChangeArrows.SetActive (false);
		redpivotChangeArrows.SetActive (false);
		redguardChangeArrows.SetActive (false);
		bluepivot_Counterform.SetActive (true);
		blueguard_Counterform.SetActive (false);
		redpivot_Counterform.SetActive (false);
		redguard_Counterform.SetActive (false);
		customizemainlabel.GetComponent<UILabel> ().text = "DEFENCE";
		customizemainlabel2.GetComponent<UILabel> ().text = "DEFENCE";
		customizemainlabel3.GetComponent<UILabel> ().text = "DEFENCE";
		customizemainlabel4.GetComponent<UILabel> ().text = "DEFENCE";
		BackgroundBlue.SetActive (true);
		BackgroundRed.SetActive (false);
		// Panel codes per slot are red pivot 0, red guard 1, blue pivot 2 and blue guard 3.
		PlayerPrefs.SetInt ("sira_customizePanel",2);
	
	}

	/// <summary>
	/// Selects blue guard with the same steps as bluepivot, using the guard's objects and "ATTACK"
	/// labels and keeping the blue background.
	/// </summary>
	public void blueguard()
	{
		formakontrol ();
		dummybluepivot.SetActive (false);
		dummyblueguard.SetActive (true);
		dummyredpivot.SetActive (false);
		dummyredguard.SetActive (false);
		bluepivotChangeArrows.SetActive (false);
		blueguardChangeArrows.SetActive (true);
		redpivotChangeArrows.SetActive (false);
		redguardChangeArrows.SetActive (false);
		bluepivot_Counterform.SetActive (false);
		blueguard_Counterform.SetActive (true);
		redpivot_Counterform.SetActive (false);
		redguard_Counterform.SetActive (false);
		customizemainlabel.GetComponent<UILabel> ().text = "ATTACK";
		customizemainlabel2.GetComponent<UILabel> ().text = "ATTACK";
		customizemainlabel3.GetComponent<UILabel> ().text = "ATTACK";
		customizemainlabel4.GetComponent<UILabel> ().text = "ATTACK";
		BackgroundBlue.SetActive (true);
		BackgroundRed.SetActive (false);
		PlayerPrefs.SetInt ("sira_customizePanel",3);
	
	}


	/// <summary>
	/// Selects red pivot with the same pattern, switching the background from blue to red.
	/// </summary>
	public void redpivot()
	{
		formakontrol ();
		dummybluepivot.SetActive (false);
		dummyblueguard.SetActive (false);
		dummyredpivot.SetActive (true);
		dummyredguard.SetActive (false);
		bluepivotChangeArrows.SetActive (false);
		blueguardChangeArrows.SetActive (false);
		redpivotChangeArrows.SetActive (true);
		redguardChangeArrows.SetActive (false);
		bluepivot_Counterform.SetActive (false);
		blueguard_Counterform.SetActive (false);
		redpivot_Counterform.SetActive (true);
		redguard_Counterform.SetActive (false);
		customizemainlabel.GetComponent<UILabel> ().text = "DEFENCE";
		customizemainlabel2.GetComponent<UILabel> ().text = "DEFENCE";
		customizemainlabel3.GetComponent<UILabel> ().text = "DEFENCE";
		customizemainlabel4.GetComponent<UILabel> ().text = "DEFENCE";
		BackgroundBlue.SetActive (false);
		BackgroundRed.SetActive (true);
		PlayerPrefs.SetInt ("sira_customizePanel",0);
	}

	/// <summary>
	/// Selects red guard, with "ATTACK" labels and the red background.
	/// </summary>
	public void redguard()
	{
		formakontrol ();
		dummybluepivot.SetActive (false);
		dummyblueguard.SetActive (false);
		dummyredpivot.SetActive (false);
		dummyredguard.SetActive (true);
		bluepivotChangeArrows.SetActive (false);
		blueguardChangeArrows.SetActive (false);
		redpivotChangeArrows.SetActive (false);
		redguardChangeArrows.SetActive (true);
		bluepivot_Counterform.SetActive (false);
		blueguard_Counterform.SetActive (false);
		redpivot_Counterform.SetActive (false);
		redguard_Counterform.SetActive (true);
		customizemainlabel.GetComponent<UILabel> ().text = "ATTACK";
		customizemainlabel2.GetComponent<UILabel> ().text = "ATTACK";
		customizemainlabel3.GetComponent<UILabel> ().text = "ATTACK";
		customizemainlabel4.GetComponent<UILabel> ().text = "ATTACK";
		BackgroundBlue.SetActive (false);
		BackgroundRed.SetActive (true);
		PlayerPrefs.SetInt ("sira_customizePanel",1);
	}


	
}
