/*
 * Two public methods each pass a fixed share link to Application.OpenURL, which hands it to the
 * platform's browser or link handler.
 */
using UnityEngine;

public class FaceTwit : MonoBehaviour {

	public void FaceAc(){
		Application.OpenURL("https://www.facebook.com/sharer/sharer.php?u=http://play.google.com/store/apps/details?id=com.syviLio.zombieisland");
	}
	public void TwitAc(){
		Application.OpenURL("http://twitter.com/home?status=http://play.google.com/store/apps/details?id=com.syviLio.zombieisland");
	}
}
