// Stand-in for Unity's audio: AudioClip (a named, silent placeholder), AudioSource (a channel that
// keeps its clip and its playing or paused state; no sound is made) and AudioMixerGroup.
using UnityEngine.Audio;

namespace UnityEngine
{
    public sealed class AudioClip : Object
    {
        /// <summary>
        /// A silent clip of that name; the sample data is not kept.
        /// </summary>
        public static AudioClip Create(string name, int lengthSamples, int channels, int frequency, bool stream) => new AudioClip { name = name };
    }

    public sealed class AudioSource : Behaviour
    {
        bool paused;

        public AudioClip clip { get; set; }

        public float volume { get; set; } = 1;

        public bool loop { get; set; }

        public bool playOnAwake { get; set; } = true;

        public float time { get; set; }

        public AudioMixerGroup outputAudioMixerGroup { get; set; }

        public bool isPlaying { get; private set; }

        public void Play()
        {
            isPlaying = clip != null;
            paused = false;
        }

        public void Pause()
        {
            paused |= isPlaying;
            isPlaying = false;
        }

        /// <summary>
        /// Goes on only when it was paused.
        /// </summary>
        public void UnPause()
        {
            isPlaying |= paused;
            paused = false;
        }

        public void Stop() { isPlaying = paused = false; }
    }
}

namespace UnityEngine.Audio
{
    public sealed class AudioMixerGroup : Object { }
}
