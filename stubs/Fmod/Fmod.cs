// Stand-in for the FMOD sound library: a sound device is not rebuilt. The system, its sounds and channels
// keep their state (loaded file, mode, distances, volume, 3D positions, playing) and play nothing.
// Written from the calls of the project's FMOD sound manager.
using System;
using System.IO;

namespace FMOD
{
    public enum RESULT { OK, ERR_FILE_NOTFOUND, ERR_INVALID_HANDLE, ERR_UNINITIALIZED }

    public enum INITFLAG { NORMAL = 0 }

    public enum CHANNELINDEX { FREE = -1 }

    [Flags]
    public enum MODE
    {
        DEFAULT = 0x0,
        LOOP_OFF = 0x1,
        LOOP_NORMAL = 0x2,
        _2D = 0x8,
        _3D = 0x10,
        CREATESTREAM = 0x80
    }

    public struct VECTOR
    {
        public float x;
        public float y;
        public float z;
    }

    public static class Error
    {
        public static string String(RESULT result)
        {
            switch (result)
            {
                case RESULT.OK:
                    return "No errors.";
                case RESULT.ERR_FILE_NOTFOUND:
                    return "File not found.";
                case RESULT.ERR_INVALID_HANDLE:
                    return "An invalid object handle was used.";
                default:
                    return "The system is not initialized.";
            }
        }
    }

    public static class Factory
    {
        public static RESULT System_Create(ref System system)
        {
            system = new System();
            return RESULT.OK;
        }
    }

    public class System
    {
        const uint Version = 0x00042000;

        bool _initialized;

        public RESULT getVersion(ref uint version)
        {
            version = Version;
            return RESULT.OK;
        }

        /// <summary>
        /// maxChannels, flags and the driver data are ignored and no output device is opened; FMOD
        /// initializes its sound output here.
        /// </summary>
        public RESULT init(int maxChannels, INITFLAG flags, IntPtr extraDriverData)
        {
            _initialized = true;
            return RESULT.OK;
        }

        public RESULT release()
        {
            _initialized = false;
            return RESULT.OK;
        }

        public RESULT update()
        {
            return _initialized ? RESULT.OK : RESULT.ERR_UNINITIALIZED;
        }

        /// <summary>
        /// All listener vectors are ignored, so 3D positions affect nothing; in FMOD they place the
        /// listener that 3D sounds are heard from.
        /// </summary>
        public RESULT set3DListenerAttributes(int listener, ref VECTOR position, ref VECTOR velocity, ref VECTOR forward, ref VECTOR up)
        {
            return RESULT.OK;
        }

        public RESULT createSound(string file, MODE mode, ref Sound sound)
        {
            if (!_initialized)
            {
                return RESULT.ERR_UNINITIALIZED;
            }
            if (!File.Exists(file))
            {
                return RESULT.ERR_FILE_NOTFOUND;
            }
            sound = new Sound(file, mode);
            return RESULT.OK;
        }

        public RESULT createStream(string file, MODE mode, ref Sound sound)
        {
            return createSound(file, mode | MODE.CREATESTREAM, ref sound);
        }

        /// <summary>
        /// The channel index is ignored, and each call returns a new channel that outputs nothing.
        /// </summary>
        public RESULT playSound(CHANNELINDEX channelIndex, Sound sound, bool paused, ref Channel channel)
        {
            if (sound == null || sound.Released)
            {
                return RESULT.ERR_INVALID_HANDLE;
            }
            channel = new Channel(sound, paused);
            return RESULT.OK;
        }
    }

    public class Sound
    {
        internal Sound(string file, MODE mode)
        {
            File = file;
            Mode = mode;
        }

        public string File { get; private set; }
        public MODE Mode { get; private set; }
        public float MinDistance { get; private set; }
        public float MaxDistance { get; private set; }
        public bool Released { get; private set; }

        public RESULT setMode(MODE mode)
        {
            Mode = mode;
            return Released ? RESULT.ERR_INVALID_HANDLE : RESULT.OK;
        }

        public RESULT set3DMinMaxDistance(float min, float max)
        {
            MinDistance = min;
            MaxDistance = max;
            return Released ? RESULT.ERR_INVALID_HANDLE : RESULT.OK;
        }

        public RESULT release()
        {
            Released = true;
            return RESULT.OK;
        }
    }

    public class Channel
    {
        readonly Sound _sound;

        internal Channel(Sound sound, bool paused)
        {
            _sound = sound;
            Paused = paused;
            Volume = 1;
        }

        public float Volume { get; private set; }
        public bool Paused { get; private set; }
        public VECTOR Position { get; private set; }
        public bool Stopped { get; private set; }

        /// <summary>Plays while not paused, stopped, or its sound released.</summary>
        public bool Playing
        {
            get { return !Paused && !Stopped && !_sound.Released; }
        }

        public RESULT setVolume(float volume)
        {
            Volume = volume;
            return RESULT.OK;
        }

        /// <summary>
        /// Velocity is dropped; FMOD uses it for Doppler shift.
        /// </summary>
        public RESULT set3DAttributes(ref VECTOR position, ref VECTOR velocity)
        {
            Position = position;
            return RESULT.OK;
        }

        public RESULT stop()
        {
            Stopped = true;
            return RESULT.OK;
        }
    }
}
