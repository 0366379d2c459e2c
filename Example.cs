// Plays the engine's part for the two scripts. Usage: dotnet run -- <scene> <delay> <hotspot x> <hotspot y> [no-texture]
using UnityEngine;
using UnityEngine.UI;
using plyBloxKit;
using marchOfTheEntsBlox;

GameObject intro = new GameObject();
intro.AddComponent<RawImage>().texture = new MovieTexture();
intro.AddComponent<AudioSource>();
PlayMovie movie = intro.AddComponent<PlayMovie>();
movie.sceneToLoad = args[0];
movie.delay = float.Parse(args[1]);
movie.SendMessage("Start");
do
	MonoBehaviour.Tick(0.25f);
while (Time.time < movie.delay);

SetCursor block = new SetCursor { hotSpot = new Vector2_Value { value = new Vector2(float.Parse(args[2]), float.Parse(args[3])) } };
if (args.Length < 5 || args[4] != "no-texture")
	block.cursorTexture = new Texture2D();
block.Created();
if (block.blockIsValid)
	block.Run(BlockReturn.OK);
