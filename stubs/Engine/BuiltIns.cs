// Stand-in for the Unity engine: built-in components (Camera, renderers, Canvas, Animator,
// AudioSource) and the audio mixer. Nothing is drawn or heard; they keep the state the game sets.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>World units are screen pixels in the stand-in, so the point mappings are identities.</summary>
    public class Camera : Behaviour
    {
        public int cullingMask = -1;

        /// <summary>The first enabled camera tagged "MainCamera" on an active object.</summary>
        public static Camera main
        {
            get { return FindObjectsOfType<Camera>().FirstOrDefault(c => c.enabled && c.tag == "MainCamera"); }
        }

        public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
    }

    public class Renderer : Component
    {
        public bool enabled = true;
        public string sortingLayerName = "Default";
        public int sortingOrder;
    }

    public class MeshRenderer : Renderer { }

    public class Canvas : Behaviour
    {
        public string sortingLayerName = "Default";
        public int sortingOrder;
    }

    public class Animator : Behaviour { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public bool loop;
        [NonSerialized] double playingUntil = -1;

        /// <summary>True from Play or PlayOneShot until the clip's length has passed (always, when looping) or Stop.</summary>
        public bool isPlaying { get { return Time.realTime < playingUntil; } }

        public void Play()
        {
            if (clip != null) playingUntil = loop ? double.MaxValue : Time.realTime + clip.length;
        }

        public void PlayOneShot(AudioClip oneShot, float volumeScale = 1f)
        {
            if (oneShot != null) playingUntil = Math.Max(playingUntil, Time.realTime + oneShot.length);
        }

        public void Stop() { playingUntil = -1; }
        public void Pause() { playingUntil = -1; }
    }
}

namespace UnityEngine.Audio
{
    public class AudioMixer : Object
    {
        readonly Dictionary<string, float> values = new Dictionary<string, float>();

        public bool SetFloat(string name, float value) { values[name] = value; return true; }
        public bool GetFloat(string name, out float value) { return values.TryGetValue(name, out value); }
    }
}
