/*
 * Checks that enabling a GameObject with an AudioSource and MusicFromDir plays the bytes of a WAV
 * file written under StreamingAssets/Music. It also checks that QuitCheck and QuitDemo each set
 * Application.quitting on an Escape frame but not on an Enter frame. Input.keyDown and
 * Application.quitting are static and shared, so each run sets them before sending Update.
 */
using UnityEngine;
using Xunit;

public class Tests
{
    [Fact]
    public void EnablePlaysTheTrack()
    {
        byte[] wav = [1, 2, 3];
        File.WriteAllBytes(Directory.CreateDirectory(Application.streamingAssetsPath + "/Music") + "/sus_01.wav", wav);
        var source = new AudioSource();
        new GameObject(source, new MusicFromDir()).SendMessage("OnEnable");
        Assert.True(source.isPlaying);
        Assert.Equal(wav, source.clip.bytes);
    }

    [Fact]
    public void EscapeQuits()
    {
        foreach (var game in new GameObject[] { new(new QuitCheck()), new(new QuitDemo()) })
        {
            Application.quitting = false;
            // ConsoleKey.Enter is cast because KeyCode names only Escape.
            Input.keyDown = (KeyCode)ConsoleKey.Enter;
            game.SendMessage("Update");
            Assert.False(Application.quitting);
            Input.keyDown = KeyCode.Escape;
            game.SendMessage("Update");
            Assert.True(Application.quitting);
        }
    }
}
