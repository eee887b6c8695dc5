/*
 * Enumerates alert kinds from None to Archer; None is the zero default.
 */
using UnityEngine;

public enum AlertType
{
	None,
	Info,
	Question,
	Warning,
	Stars,
	Coin,
	Cristal,
	Archer
}
