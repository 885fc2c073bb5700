// Stand-in for the Unity engine: the host's side (scene registry, frame loop). Not part of Unity's API.
// SKELETON: the engine behaviour is filled in by the engine stand-in work.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>Registers a scene's build step under its build index and name.</summary>
        public static void AddScene(int buildIndex, string name, Action build) { throw new NotImplementedException(); }
        /// <summary>Runs one frame of the given length.</summary>
        public static void Step(float dt) { throw new NotImplementedException(); }
        /// <summary>Drops every object, scene, asset, key and pending call: a fresh engine.</summary>
        public static void Clear() { throw new NotImplementedException(); }
        /// <summary>The live root objects, in creation order.</summary>
        public static IEnumerable<GameObject> Roots { get { throw new NotImplementedException(); } }
        /// <summary>Runs an action at the start of the first frame that begins at least delay seconds from now.</summary>
        public static void Post(float delay, Action action) { throw new NotImplementedException(); }
        /// <summary>Set by Application.Quit.</summary>
        public static bool QuitRequested { get; internal set; }
        public static int FrameCount { get; internal set; }
    }
}
