/*
 * A promotional banner that switches between two textures on a timer once Main is called, and
 * opens a different store page when clicked.
 */
using UnityEngine;

[System.Serializable]
public class PromoBannerSecond : MonoBehaviour {

	public GUITexture	Banner;
	public Texture2D[]	AdTextures;

	// Use this for initialization
	public virtual void Start () {
		
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}
	
	/// <summary>
	/// Swaps the first two textures. If the banner shows any other texture, nothing changes.
	/// AdTextures needs at least two entries.
	/// </summary>
	public virtual void Ad()
	{
		if(Banner.texture== AdTextures[0])
		Banner.texture = AdTextures[1];
		else if(Banner.texture== AdTextures[1])
		Banner.texture = AdTextures[0];		
	}
	
	public virtual void OnMouseUp()
	{
		Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.promogame2&hl=en");
	}
	public virtual void Main()
	{
		// The first swap comes after 2 seconds, then one every 2 seconds.
		InvokeRepeating("Ad",2, 2);	
	}
}
