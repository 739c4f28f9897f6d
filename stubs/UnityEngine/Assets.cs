// Stand-in for the game engine (UnityEngine): asset loading, audio and logging. Assets are blank
// placeholders named by their path; the audio source keeps what it was asked to play.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        /// <summary>Every clip played, with its volume, oldest first.</summary>
        public static readonly List<KeyValuePair<string, float>> Played = new List<KeyValuePair<string, float>>();

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            Played.Add(new KeyValuePair<string, float>(clip.name, volumeScale));
        }

        /// <summary>The clip that Play plays (looping music, a voice); Stop ends it.</summary>
        public AudioClip clip { get; set; }
        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = true;
            Played.Add(new KeyValuePair<string, float>(clip.name, 1f));
        }

        public void Stop() { isPlaying = false; }
    }

    public static class Resources
    {
        public static T Load<T>(string path) where T : Object, new()
        {
            return new T { name = path };
        }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogError(object message) { Console.Error.WriteLine(message); }
    }
}
