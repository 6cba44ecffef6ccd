// Stand-in for the Spine runtime (namespaces Spine and Spine.Unity): skeleton components that keep the
// state the game sets and reads (data asset, skin, current animation per track, time scales).
// A plain stand-in: nothing is drawn and animations do not advance.
using System.Collections.Generic;
using UnityEngine;

namespace Spine
{
    public class Animation
    {
        public Animation(string name) { Name = name; }
        public string Name { get; private set; }
    }

    /// <summary>One animation set on a track.</summary>
    public class TrackEntry
    {
        public Animation Animation;
        /// <summary>Playback speed of this entry (the game writes it in lower case).</summary>
        public float timeScale = 1f;

        public override string ToString() { return Animation == null ? "<none>" : Animation.Name; }
    }

    /// <summary>The animations currently set on each track.</summary>
    public class AnimationState
    {
        readonly Dictionary<int, TrackEntry> tracks = new Dictionary<int, TrackEntry>();

        /// <summary>Playback speed of the whole state (0 freezes it).</summary>
        public float TimeScale = 1f;

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            TrackEntry entry = new TrackEntry { Animation = new Animation(animationName) };
            tracks[trackIndex] = entry;
            return entry;
        }

        /// <summary>The entry on that track, or null.</summary>
        public TrackEntry GetCurrent(int trackIndex)
        {
            TrackEntry entry;
            return tracks.TryGetValue(trackIndex, out entry) ? entry : null;
        }
    }
}

namespace Spine.Unity
{
    /// <summary>Skeleton data asset (an asset like a Sprite; the engine stand-in has no ScriptableObject);
    /// only its name matters here.</summary>
    public class SkeletonDataAsset : UnityEngine.Object
    {
    }

    /// <summary>A world-space Spine skeleton.</summary>
    public class SkeletonAnimation : MonoBehaviour
    {
        public SkeletonDataAsset skeletonDataAsset;
        public string initialSkinName;
        public bool loop;
        public float timeScale = 1f;

        Spine.AnimationState animationState;

        /// <summary>Created on first use, or anew by Initialize(true).</summary>
        public Spine.AnimationState state
        {
            get { if (animationState == null) Initialize(false); return animationState; }
        }

        public Spine.AnimationState AnimationState { get { return state; } }

        /// <summary>Name of the animation on track 0, or null.</summary>
        public string AnimationName
        {
            get { Spine.TrackEntry e = animationState == null ? null : animationState.GetCurrent(0); return e == null ? null : e.Animation.Name; }
        }

        void Awake() { Initialize(false); }

        /// <summary>Sets up a fresh state; with overwrite false it keeps an existing state.</summary>
        public void Initialize(bool overwrite)
        {
            if (animationState != null && !overwrite) return;
            animationState = new Spine.AnimationState();
        }
    }

    /// <summary>A UI (canvas) Spine skeleton.</summary>
    public class SkeletonGraphic : UnityEngine.UI.Graphic
    {
        public SkeletonDataAsset skeletonDataAsset;
        public string initialSkinName;

        Spine.AnimationState animationState;

        public Spine.AnimationState AnimationState
        {
            get { if (animationState == null) animationState = new Spine.AnimationState(); return animationState; }
        }
    }
}
