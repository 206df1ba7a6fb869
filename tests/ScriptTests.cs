/*
 * Each test runs scripts on the stub Player and checks what they print; xUnit builds a new
 * instance for each test, so every test gets its own empty output.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ScriptTests
{
	readonly StringWriter output = new();

	public ScriptTests() => Console.SetOut(output);

	[Fact]
	public void InterstitialIsShownOnce()
	{
		// One second is eight 0.125 s frames, and the single expected line means the ad showed
		// once in them.
		new Player(new AdmobInterstitial()).Play(1);

		Assert.Equal("Interstitial shown for " + AdmobInterstitial.InterUnit_Id, output.ToString().Trim());
	}

	[Theory]
	[InlineData(typeof(PromoBanner), "promogame1")]
	[InlineData(typeof(PromoBannerSecond), "promogame2")]
	public void BannerSwapsAndOpensItsGame(Type type, string game)
	{
		dynamic banner = Activator.CreateInstance(type);
		Texture2D[] textures = [new(), new(), new()];
		banner.AdTextures = textures;
		banner.Banner = new GUITexture { texture = textures[0] };
		var player = new Player(banner);

		player.Play(2);
		Assert.Same(textures[1], banner.Banner.texture);
		player.Play(2);
		Assert.Same(textures[0], banner.Banner.texture);
		// A texture that is neither of the first two is set here, and the next assertion checks
		// that it stays in place.
		banner.Banner.texture = textures[2];
		player.Play(2);
		Assert.Same(textures[2], banner.Banner.texture);

		Player.Send(banner, "OnMouseUp");
		Assert.Contains($"OpenURL https://play.google.com/store/apps/details?id=com.example.{game}&", output.ToString());
	}
}
