// Stand-in for the Spine runtime (Spine, Spine.Unity, the pre-3.5 event API): no rendering. Track 0 plays one clip
// whose length comes from the SkeletonDataAsset; Complete is raised from SkeletonAnimation.Update.
using System;
using UnityEngine;

namespace Spine
{
    public class AnimationState
    {
        public delegate void CompleteDelegate(AnimationState state, int trackIndex, int loopCount);
        public event CompleteDelegate Complete;
        internal TrackEntry current; // track 0, the only track the game plays

        internal void SetAnimation(string name, bool loop, float endTime)
        {
            current = new TrackEntry { name = name, loop = loop, endTime = endTime };
        }

        internal void Update(float delta)
        {
            if (current == null) return;
            current.time += delta;
            // A non-looping clip leaves the track on the update after it completed.
            if (!current.loop && current.lastTime >= current.endTime) current = null;
        }

        internal void Apply()
        {
            TrackEntry entry = current;
            if (entry == null) return;
            float time = entry.time, end = entry.endTime;
            if (!entry.loop && time > end) time = end;
            if (entry.loop ? entry.lastTime % end > time % end : entry.lastTime < end && time >= end)
            {
                // Handlers may reset, replace the clip or subscribe: the event's list is taken before the call.
                if (Complete != null) Complete(this, 0, (int)(time / end));
            }
            entry.lastTime = entry.time;
        }
    }

    internal class TrackEntry
    {
        public string name;
        public bool loop;
        public float time, endTime, lastTime = -1;
    }

    public class Skeleton { public bool FlipX { get; set; } }
}

namespace Spine.Unity
{
    /// <summary>Blank placeholder for the skeleton art: every clip of it lasts duration seconds.</summary>
    public class SkeletonDataAsset : ScriptableObject
    {
        public float duration = 1f;
    }

    public class SkeletonRenderer : MonoBehaviour
    {
        public SkeletonDataAsset skeletonDataAsset;
        public Skeleton Skeleton { get; private set; }
        public virtual void Awake() { Reset(); }
        public virtual void Reset() { Skeleton = new Skeleton(); }
    }

    public class SkeletonAnimation : SkeletonRenderer
    {
        public float timeScale = 1;
        public bool loop;
        /// <summary>The clip name as the inspector holds it; played from Awake and on each Reset.</summary>
        public string _animationName;
        public Spine.AnimationState state { get; private set; }

        public string AnimationName
        {
            get { return state == null || state.current == null ? null : state.current.name; }
            set
            {
                if (_animationName == value) return;
                _animationName = value;
                if (state == null) return;
                if (string.IsNullOrEmpty(value)) state.current = null;
                else state.SetAnimation(value, loop, ClipLength);
            }
        }

        float ClipLength { get { return skeletonDataAsset != null ? skeletonDataAsset.duration : 1f; } }

        // A new AnimationState (handlers subscribed to the old one are dropped) and the remembered clip from 0.
        public override void Reset()
        {
            base.Reset();
            state = new Spine.AnimationState();
            if (!string.IsNullOrEmpty(_animationName)) state.SetAnimation(_animationName, loop, ClipLength);
        }

        public virtual void Update()
        {
            Spine.AnimationState s = state;
            s.Update(Time.deltaTime * timeScale);
            s.Apply();
        }
    }
}
