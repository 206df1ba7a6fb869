/*
 * Runs two promo banners and an interstitial on simulated time for six seconds, printing each
 * banner's texture every second, then clicks both banners.
 */
using System;
using UnityEngine;

Texture2D[] Textures(string game) => [new() { name = game + " A" }, new() { name = game + " B" }];

var first = new PromoBanner { AdTextures = Textures("promogame1") };
first.Banner = new GUITexture { texture = first.AdTextures[0] };
var second = new PromoBannerSecond { AdTextures = Textures("promogame2") };
second.Banner = new GUITexture { texture = second.AdTextures[0] };

// Both banners are filled in first, because the constructor already sends Awake, Main and Start.
var player = new Player(new AdmobInterstitial(), first, second);
while (player.time < 6)
{
	player.Play(1);
	Console.WriteLine($"{player.time}s: {first.Banner.texture.name}, {second.Banner.texture.name}");
}
Player.Send(first, "OnMouseUp");
Player.Send(second, "OnMouseUp");
