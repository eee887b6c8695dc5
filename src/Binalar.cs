/*
 * Lists seven values in order; None comes first and is the zero default.
 */
using UnityEngine;

public enum Binalar{
	None,
	Kale,
	Balon,
	Okcu,
	Havan,
	Isinlama,
	Dondurucu
}
