 // @cond
public enum ADCVideoZoneType
{
	/// <summary>
	/// Declaration order gives None 0, Interstitial 1, V4VC 2.
	/// </summary>
	None,
	Interstitial,
	V4VC
}
 // @endcond
