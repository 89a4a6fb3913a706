/*
 * Declares a sound handle with an id, volume, a playing flag, and playback controls.
 */
using UnityEngine;

namespace SoundEffects {
    public interface ISound {
        string id { get; }

        float volume { get; set; }
        bool isPlaying { get; set; }

        void Play();
        void Pause();
        void Stop();
        void Destroy();
    }
}
