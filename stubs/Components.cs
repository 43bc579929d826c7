// Stand-in for Unity's audio, animation, line, particle and sprite components (UnityEngine): plain, what the
// scripts call. Sounds print the clip's name; art is a blank placeholder with a name.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioClip : Object { }

    public class Sprite : Object { }

    public static class AudioListener
    {
        public static float volume = 1;
    }

    public class AudioSource : Behaviour
    {
        public float pitch = 1;
        public void PlayOneShot(AudioClip clip)
        {
            if (AudioListener.volume > 0) Console.WriteLine($"[sound] {clip?.name}");
        }
    }

    public class Animator : Behaviour
    {
        Dictionary<string, bool> bools;
        public void SetBool(string name, bool value) => (bools ??= new Dictionary<string, bool>())[name] = value;
        public bool GetBool(string name) => bools != null && bools.TryGetValue(name, out var v) && v;
    }

    public class LineRenderer : Component
    {
        public bool enabled, useWorldSpace;
        Vector3[] positions = new Vector3[2];
        public void SetPosition(int index, Vector3 position) => positions[index] = position;
    }

    // Alive for its duration after its object became active.
    public class ParticleSystem : Component
    {
        public float duration = 1;
        float startedAt;
        void OnEnable() => startedAt = Engine.time;
        public bool IsAlive(bool withChildren) => Engine.time - startedAt < duration;
    }
}
