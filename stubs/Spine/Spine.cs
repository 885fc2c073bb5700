// Stand-in for the Spine runtime (Spine, Spine.Unity): no rendering.
// SKELETON: the animation behaviour is filled in by the Spine stand-in work.
using System;
using UnityEngine;

namespace Spine
{
    public class AnimationState
    {
        public delegate void CompleteDelegate(AnimationState state, int trackIndex, int loopCount);
        public event CompleteDelegate Complete;
    }
    public class Skeleton { public bool FlipX { get; set; } }
}

namespace Spine.Unity
{
    public class SkeletonDataAsset : ScriptableObject { }
    public class SkeletonRenderer : MonoBehaviour
    {
        public SkeletonDataAsset skeletonDataAsset;
        public Skeleton Skeleton { get; private set; }
        public virtual void Reset() { throw new NotImplementedException(); }
    }
    public class SkeletonAnimation : SkeletonRenderer
    {
        public float timeScale = 1;
        public bool loop;
        public Spine.AnimationState state { get; private set; }
        public string AnimationName { get; set; }
    }
}
