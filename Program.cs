// Plays Unity's part: a frame for each key.
using UnityEngine;

var source = new AudioSource();
var game = new GameObject(source, new MusicFromDir(), new QuitCheck());
game.SendMessage("OnEnable");
Console.WriteLine($"Playing {source.clip.bytes.Length} bytes; Escape quits.");
while (!Application.quitting)
{
    Input.keyDown = (KeyCode)Console.ReadKey(true).Key;
    game.SendMessage("Update");
}
