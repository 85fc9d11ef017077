// Stand-in for the AdMob plug-in: serves no ad, counts interstitials asked for.
public class AdmobAd
{
	static readonly AdmobAd instance = new();
	public int interstitialsRequested;

	public static AdmobAd Instance() => instance;

	public void LoadInterstitialAd(bool option) => interstitialsRequested++;
}
