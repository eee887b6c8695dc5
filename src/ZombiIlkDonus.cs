using UnityEngine;

public class ZombiIlkDonus : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// The int overload of Random.Range excludes its maximum, so the yaw is a whole degree from
		// 0 to 359.
		int randAciDon=Random.Range(0,360);
		// Only the Y axis is randomised, so zombies stay upright and just face different ways.
		this.transform.rotation = Quaternion.Euler (new Vector3(0,randAciDon,0));
	}
	
	// Update is called once per frame
	void Update () {

	}
}
