/*
 * At Start, turns this object's UISprite on or off by comparing SahneKod with the saved
 * enSonAcilan (0 if never saved); tip "h" shows lower codes and "s" shows higher ones.
 */
using UnityEngine;

public class KilitAc : MonoBehaviour {
	private int enSonAcilan;
	public int SahneKod;
	public string tip;
	// Use this for initialization
	void Start () {
		enSonAcilan = PlayerPrefs.GetInt("enSonAcilan");
		
		// With "h", equal values match neither test and leave the sprite as it was.
		if(SahneKod<enSonAcilan && tip == "h"){
			GetComponent<UISprite>().enabled = true;
		}
		
		if(SahneKod>enSonAcilan && tip == "h"){
			GetComponent<UISprite>().enabled = false;
		}
		
		if(SahneKod>enSonAcilan && tip == "s"){
			GetComponent<UISprite>().enabled = true;
		}
		
		if(SahneKod<=enSonAcilan && tip == "s"){
			GetComponent<UISprite>().enabled = false;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
