/// <summary>
/// Lists six presets; Custom comes first and is the zero default.
/// </summary>
public enum CCGPresets
{
	Custom,
	Red,
	Blue,
	Green,
	Purple,
	Yellow
}
