// Unity's part for the opening scene: a line of input a frame; its end ends the movie.
#:project ../src/Utility.csproj
using UnityEngine;
using Utility;

var background = new GameObject("Background");
var movie = new MovieTexture();
background.AddComponent<Renderer>().material = new Material { mainTexture = movie };
background.AddComponent<AudioSource>();
background.AddComponent<PlayVideoHelper>();
background.SendMessage("Start");
// Loops until a level name is set, reading one input line per pass.
while (Application.loadedLevelName == null)
{
	Input.pressed = Console.ReadLine();
	// ReadLine gives null once input ends, and that stops the movie.
	if (Input.pressed == null) movie.Stop();
	background.SendMessage("Update");
	Console.WriteLine($"playing {movie.isPlaying}, level {Application.loadedLevelName}");
}
