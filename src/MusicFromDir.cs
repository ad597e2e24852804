/*
 * Each time the component is enabled, a coroutine loads a WAV file from the Music folder under
 * streaming assets and plays it on this object's AudioSource once the request finishes.
 */
using System.Collections;

using UnityEngine;



public class MusicFromDir : MonoBehaviour

{
    private string _musicDir;

    // Use this for initialization 
    void Start()
    {
    }

    private void OnEnable()
    {
        _musicDir = Application.streamingAssetsPath +"/Music";
        StartCoroutine(PlayMusic());
    }
       
    IEnumerator PlayMusic()
    {
        using (WWW www = new WWW("file://" + _musicDir +"/sus_01.wav"))
        {
            yield return www;
            // The arguments request a 2D clip that streams its data rather than loading it fully.
            AudioClip audio = www.GetAudioClip(false, true, AudioType.WAV);
            
            // An AudioSource must be on the same GameObject for playback to start.
            AudioSource audioSource = GetComponent<AudioSource>();
            
            //オーディオファイルのロードが完了したらオーディオを再生
            audioSource.clip = audio;
            audioSource.Play();
        }
    }

    // Update is called once per frame 
    void Update()
    {
    }
}
