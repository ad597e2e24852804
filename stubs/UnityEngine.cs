// Stand-in for Unity: only what this project uses.
using System.Collections;
using System.Reflection;

namespace UnityEngine;

public class GameObject : List<Component>
{
    public GameObject(params Component[] components) : base(components) => ForEach(c => c.gameObject = this);

    /// <summary>
    /// Finds only non-public methods; Unity also calls public ones.
    /// </summary>
    public void SendMessage(string methodName) =>
        ForEach(c => c.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(c, null));
}

public class Component
{
    public GameObject gameObject;
    public T GetComponent<T>() => gameObject.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component
{
    /// <summary>
    /// Runs the whole routine at once; Unity steps it over frames.
    /// </summary>
    public void StartCoroutine(IEnumerator routine) { while (routine.MoveNext()) { } }
}

public class AudioSource : Component
{
    public AudioClip clip;
    public bool isPlaying;
    public void Play() => isPlaying = true;
}

public class AudioClip { public byte[] bytes; }

public enum AudioType { WAV }

public class WWW(string url) : IDisposable
{
    public AudioClip GetAudioClip(bool threeD, bool stream, AudioType audioType) => new() { bytes = url.StartsWith("file://") ? File.ReadAllBytes(url[7..]) : [] };
    public void Dispose() { }
}

public enum KeyCode { Escape = ConsoleKey.Escape }

public static class Input
{
    public static KeyCode keyDown;
    public static bool GetKeyDown(KeyCode key) => key == keyDown;
}

public static class Application
{
    public static string streamingAssetsPath = Path.GetFullPath("Assets/StreamingAssets");
    public static bool quitting;
    public static void Quit() => quitting = true;
}
