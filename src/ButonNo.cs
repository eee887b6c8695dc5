using UnityEngine;

/// <summary>
/// Carried by each level button: its number, 1 to 50, which SahneAc reads when it is pressed.
/// </summary>
public class ButonNo : MonoBehaviour {
	public int ButonNokac;
}
