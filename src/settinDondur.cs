using UnityEngine;

public class settinDondur : MonoBehaviour {
	
	// Update is called once per frame
	void Update () {
		// The rotation is per frame, not scaled by time, so the spin speed follows the frame rate.
		// At 60 fps it is 30 degrees per second, clockwise about Z.
		transform.Rotate(0f, 0f, -0.5f);
	}
}
