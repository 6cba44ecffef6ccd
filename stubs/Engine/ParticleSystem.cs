// Stand-in for the Unity engine: ParticleSystem as a clock. No particles: it plays for its duration
// on scaled time each frame, then stops itself unless looping. Simulate steps it and pauses it.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class ParticleSystem : Component
    {
        static readonly List<ParticleSystem> playing = new List<ParticleSystem>();

        public float duration = 5f;
        public bool loop = true;
        public bool enableEmission = true;
        [NonSerialized] bool isPlayingNow, isPausedNow;
        [NonSerialized] float playTime;

        public bool isPlaying { get { return isPlayingNow && !isPausedNow; } }
        public bool isStopped { get { return !isPlayingNow; } }
        public float time { get { return playTime; } set { playTime = value; } }

        public void Play(bool withChildren = true)
        {
            if (!isPlayingNow) playTime = 0;
            isPlayingNow = true;
            isPausedNow = false;
            if (!playing.Contains(this)) playing.Add(this);
        }

        public void Stop(bool withChildren = true)
        {
            isPlayingNow = isPausedNow = false;
            playTime = 0;
            playing.Remove(this);
        }

        /// <summary>Steps the system by t seconds (from 0 when restart), then pauses it; a system
        /// that does not loop rests at its end.</summary>
        public void Simulate(float t, bool withChildren, bool restart)
        {
            Play();
            if (restart) playTime = 0;
            playTime = loop ? (playTime + t) % duration : Math.Min(playTime + t, duration);
            isPausedNow = true;
        }

        /// <summary>Every frame: the playing systems on active objects go on by scaled time.</summary>
        internal static void AdvancePlaying(float deltaTime)
        {
            playing.RemoveAll(ps => ps.destroyed);
            foreach (ParticleSystem ps in playing.ToArray())
            {
                if (ps.isPausedNow || !ps.gameObject.activeInHierarchy || !ps.gameObject.inScene) continue;
                ps.playTime += deltaTime;
                if (ps.playTime < ps.duration) continue;
                if (ps.loop) ps.playTime %= ps.duration;
                else ps.Stop();
            }
        }

        internal static void Reset() { playing.Clear(); }
    }
}
