/*
 * Requests an interstitial ad through an Android Java plugin object when the component wakes, then
 * checks every frame whether it has loaded and shows it the first time it has.
 */
using UnityEngine;

[System.Serializable]
public class AdmobInterstitial : MonoBehaviour {

	[System.NonSerialized]
		private static AdmobInterstitial s_Controller;
		
		
		
		[System.NonSerialized]
		private static AndroidJavaObject jo;
		

		[System.NonSerialized]
		public static string InterUnit_Id = "ca-app-pub-XXXXXXXXXXXXXXXX/XXXXXXXXXX";
		[System.NonSerialized]
		private static int iTime;
		
		/// <summary>
		/// Cleared when the ad is shown, so each instance displays at most one interstitial.
		/// </summary>
		public bool CanDisplay;
		
		public AdmobInterstitial() 
		{
			this.CanDisplay = true;
		}
		
		public virtual void Awake()
		{
		
		s_Controller = this;
		// The object is static and shared by all instances, and Update calls it every frame, so it
		// must be created here first.
		jo = new AndroidJavaObject("com.example.googleplayplugin.playads");
		jo.Call("playintads",new object[]{ InterUnit_Id});
			
		}
		
		public virtual void Update()
		{
			
			if(jo.Call<bool>("isInterstitialLoaded")==true)
			{
				if(this.CanDisplay == true)
				{
					this.CanDisplay = false;
					jo.Call("displayInterstitial");
				}
			}
		
		}
}
