// Stand-in for the Android ad plug-in: an ad loads at once and shows as a line of output.
namespace com.example.googleplayplugin;

public class playads
{
	string loadedUnit;

	public void playintads(string unitId) => loadedUnit = unitId;

	public bool isInterstitialLoaded() => loadedUnit != null;

	public void displayInterstitial()
	{
		System.Console.WriteLine("Interstitial shown for " + loadedUnit);
		loadedUnit = null;
	}
}
