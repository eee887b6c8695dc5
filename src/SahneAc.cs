/*
 * Loads a level when a numbered button is pressed, but only if that number is at most one past the
 * progress value enSonAcilan saved in PlayerPrefs. Start caches that value once and hides
 * settingIcon. SahneyiAc then reads the pressed object's ButonNo number, picks one of ten scenes
 * from Seh_01 to Seh_10, saves the zero-based number under acilanSahne and shows settingIcon
 * again. Numbers 1 to 50 form five runs of ten that cycle through the same ten scene names.
 */
using UnityEngine;

public class SahneAc : MonoBehaviour {

	public int SahneKod;
	/// <summary>
	/// Cached copy of the saved progress, read once in Start, so SahneyiAc does not see a later
	/// PlayerPrefs change until this component starts again.
	/// </summary>
	private int enSonAcilan;
	/// <summary>
	/// Needs an Inspector reference, because Start and each successful pick call SetActive on it
	/// with no null check.
	/// </summary>
	public GameObject settingIcon;

	// Use this for initialization
	void Start () {
		// GetInt returns 0 when the key was never saved, so on a fresh install only button 1
		// passes the gate below.
		enSonAcilan = PlayerPrefs.GetInt("enSonAcilan");
		// Stays hidden until a level is picked; the successful branches below turn it back on.
		settingIcon.SetActive(false);
	}
	
	/// <summary>
	/// Takes the pressed button's GameObject, which needs a ButonNo component; without one, reading
	/// ButonNokac throws.
	/// </summary>
	public void SahneyiAc(GameObject a){
		int no = a.GetComponent<ButonNo>().ButonNokac;
		
		// Only 1 to 50 have cases, so any other number does nothing. Each case applies the same
		// test, which amounts to no <= enSonAcilan + 1: every reached level plus the next one.
		switch(no){
			// Birinci tekerlek
			
			case 1 : 
				// Example: with enSonAcilan 0, button 1 passes through no == 0 + 1; with
				// enSonAcilan 5, it passes through no <= 5.
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					// This only starts the load; the two lines below still run in this same call,
					// before the new scene takes over in a later frame.
					Application.LoadLevelAsync("Seh_01");
					// Stores the zero-based index, so button 1 saves 0. Because the five runs
					// share scene names, this value is the only thing that tells them apart.
					PlayerPrefs.SetInt("acilanSahne",no-1);
					// Shown again only on a successful pick; a locked button leaves it hidden and
					// gives no other feedback.
					settingIcon.SetActive(true);
				}
			break;
			
			case 2 : 
				// Example: enSonAcilan 1 makes button 2 the next playable level, while enSonAcilan
				// 0 blocks it and the case does nothing.
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_02");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 3 : 
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_03");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 4 :
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_04");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 5: 
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_05");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 6 :
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_06");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 7 :
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_07");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 8 : 
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_08");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 9 :
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_09");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 10 :
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					// Last of the first run: 10 - 1 = 9 is saved and Seh_10 loads.
					Application.LoadLevelAsync("Seh_10");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			// ikinci tekerlek
			
			case 11 : 
				// Button 11 unlocks only once enSonAcilan reaches 10, which is after the whole
				// first run.
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					// The scene number is ((no - 1) % 10) + 1 written with two digits: 11 gives
					// (10 % 10) + 1 = 1, hence Seh_01.
					Application.LoadLevelAsync("Seh_01");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 12 : 
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_02");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 13 : 
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_03");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 14 :
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_04");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 15 : 
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_05");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 16 : 
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_06");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);

				}
			break;
			
			case 17 :
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_07");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 18 :
			if(no == enSonAcilan+1 || no<=enSonAcilan){
					// Button 18: (17 % 10) + 1 = 8, so Seh_08 loads and acilanSahne becomes 17.
					Application.LoadLevelAsync("Seh_08");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 19 :
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_09");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 20 :
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_10");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			// Üçüncü tekerlek
			
			case 21 : 
				// The third run starts here; button 21 passes when enSonAcilan is 20 or more, then
				// saves 20 and loads Seh_01.
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_01");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 22 : 
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_02");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 23 : 
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_03");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 24 :
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_04");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 25 : 
				// With enSonAcilan 24, this is the only newly playable button; 26 and above stay
				// blocked until the saved value grows.
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_05");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 26 :
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_06");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 27 : 
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_07");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 28 :
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_08");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 29 :
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_09");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 30 :
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_10");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			// Dördüncü tekerlek
			
			case 31 : 
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					// Button 31 maps to Seh_01 again with acilanSahne 30, so only the saved index
					// separates it from buttons 1, 11, 21 and 41.
					Application.LoadLevelAsync("Seh_01");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 32 : 
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_02");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 33 : 
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_03");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 34 :
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_04");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 35 : 
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_05");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 36 : 
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					// Button 36 loads Seh_06 and saves 35. A saved progress above 50 lets every
					// case through, because the no <= enSonAcilan half holds.
					Application.LoadLevelAsync("Seh_06");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 37 :
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_07");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 38 : 
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_08");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 39 :
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_09");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 40 :
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_10");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			//Beşinci Tekerlek
			
			case 41 : 
				// In the final run, button 41 needs enSonAcilan of at least 40 and saves 40.
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_01");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 42 : 
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_02");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 43 : 
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_03");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 44 :
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_04");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 45 : 
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_05");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 46 : 
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_06");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 47 :
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_07");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 48 : 
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_08");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 49 :
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					Application.LoadLevelAsync("Seh_09");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
			
			case 50 :
				if(no == enSonAcilan+1 || no<=enSonAcilan){
					// This is the highest handled number: it loads Seh_10 and saves 49. Button 51
					// or above would match no case even when unlocked.
					Application.LoadLevelAsync("Seh_10");
					PlayerPrefs.SetInt("acilanSahne",no-1);
					settingIcon.SetActive(true);
				}
			break;
		}

	}
}
