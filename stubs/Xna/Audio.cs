// Stand-in for XNA's audio (Microsoft.Xna.Framework.Audio): a sound device is not rebuilt. Banks load from
// their files, cues keep their state (playing, stopped) and their 3D position, and play nothing.
// Written from the project's calls.
using System;
using System.IO;

namespace Microsoft.Xna.Framework.Audio
{
    public enum AudioStopOptions { AsAuthored, Immediate }

    public class AudioEngine : IDisposable
    {
        public AudioEngine(string settingsFile)
        {
            CheckFile(settingsFile);
        }

        public bool IsDisposed { get; private set; }

        public void Update()
        {
        }

        public void Dispose()
        {
            IsDisposed = true;
        }

        internal static void CheckFile(string file)
        {
            if (!File.Exists(file))
            {
                throw new FileNotFoundException("Cannot find the audio file", file);
            }
        }
    }

    public class WaveBank
    {
        public WaveBank(AudioEngine engine, string file)
        {
            AudioEngine.CheckFile(file);
        }
    }

    public class SoundBank
    {
        readonly AudioEngine _engine;

        public SoundBank(AudioEngine engine, string file)
        {
            AudioEngine.CheckFile(file);
            _engine = engine;
        }

        public Cue GetCue(string name)
        {
            return new Cue(name, _engine);
        }
    }

    public class AudioListener
    {
        public Vector3 Position { get; set; }
    }

    public class AudioEmitter
    {
        public Vector3 Position { get; set; }
    }

    public class Cue
    {
        readonly AudioEngine _engine;

        internal Cue(string name, AudioEngine engine)
        {
            Name = name;
            _engine = engine;
        }

        public string Name { get; private set; }
        public bool IsPlaying { get { return _playing && !_engine.IsDisposed; } }

        /// <summary>Where the last Apply3D placed the sound, relative to its listener.</summary>
        public Vector3 RelativePosition { get; private set; }

        bool _playing;

        public void Play()
        {
            _playing = true;
        }

        public void Stop(AudioStopOptions options)
        {
            _playing = false;
        }

        public void Apply3D(AudioListener listener, AudioEmitter emitter)
        {
            RelativePosition = emitter.Position - listener.Position;
        }
    }
}
