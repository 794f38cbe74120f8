/*
 * Checks the Utility components against the engine stubs: the proxy moves its transform's sibling
 * index, Jump loads the Menu level only once SkipOpeningMovie is 1, and Diffuse puts the sprite
 * diffuse material on the image at Awake.
 */
#:package xunit.v3@3.2.2
#:project ../src/Utility.csproj
using UnityEngine;
using Utility;
using Xunit;

public class UtilityTests
{
	[Fact] public void SetSiblingIndexMovesTheTransform()
	{
		var panel = new GameObject("Panel");
		var transform = panel.AddComponent<Transform>();
		panel.AddComponent<TransformProxy>().SetSiblingIndex(2);
		Assert.Equal(2, transform.siblingIndex);
	}

	[Fact] public void JumpSkipsOnlyWhenAllowed()
	{
		var background = new GameObject("Background");
		var movie = new MovieTexture();
		background.AddComponent<Renderer>().material = new Material { mainTexture = movie };
		background.AddComponent<AudioSource>();
		background.AddComponent<PlayVideoHelper>();
		background.SendMessage("Start");
		Input.pressed = "Jump";
		// The stub PlayerPrefs reads this environment variable, so 0 here should leave the movie
		// playing and no level loaded.
		Environment.SetEnvironmentVariable("SkipOpeningMovie", "0");
		background.SendMessage("Update");
		Assert.True(movie.isPlaying);
		Assert.Null(Application.loadedLevelName);
		Environment.SetEnvironmentVariable("SkipOpeningMovie", "1");
		background.SendMessage("Update");
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Fact] public void DiffusePutsItsMaterialOnTheImage()
	{
		var sprite = new GameObject("Sprite");
		sprite.AddComponent<RectTransform>();
		var image = sprite.AddComponent<UnityEngine.UI.Image>();
		sprite.AddComponent<MaterialReloadHelper>().MaterialType = MaterialReloadHelper.MaterialTypeConfig.Diffuse;
		// The stub's SendMessage calls Awake on each component by reflection.
		sprite.SendMessage("Awake");
		Assert.Equal("Materials/SpriteDiffuse", image.material.name);
	}
}
