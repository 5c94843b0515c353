using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Robotics.Simulation.Engine;
using System.Collections;

namespace EvdeMex.Robotics.Reconstruction.Sound
{
    internal class SoundManager
    {
        static Hashtable _banks = new Hashtable(); //  Key <-> name of sound bank. Value <-> SoundManager instance

        // One instance for each Sound bank loaded
        AudioListener listener;
        ArrayList soundProperties; // This array list is to keep track of all sounds in the bank
        bool is_initialized;
        Hashtable soundEntities;

        AudioEngine engine;
        SoundBank sbank;
        WaveBank wbank;

        /// <summary>
        /// This loads the bank's three files by a shared base name. If any load throws, the
        /// instance is not cached in _banks and stays uninitialized, so the next Play retries the
        /// load.
        /// </summary>
        private SoundManager(string bankname) 
        {
            is_initialized = false;

            try
            {
                engine = new AudioEngine("samples/Platforms/EvdeMex/Sounds/" + bankname + ".xgs");
                wbank = new WaveBank(engine, "samples/Platforms/EvdeMex/Sounds/" + bankname + ".xwb");
                sbank = new SoundBank(engine, "samples/Platforms/EvdeMex/Sounds/" + bankname + ".xsb");
            }
            catch (Exception)
            {
                return;
            }
            _banks.Add(bankname, this);

            if (engine == null || wbank == null || sbank == null) return;

            listener = new AudioListener();
            soundProperties = new ArrayList();
            soundEntities = new Hashtable();

            is_initialized = true;
        }
        public bool IsInitialized
        {
            get { return is_initialized; }
        }

        // Play a 2D sound from particular sbank
        public static Cue Play(string bank, string name)
        {
            // Banks load on first use and are cached by name; a bank that fails to load makes this
            // return null.
            SoundManager snds = null;

            // Get bank
            if (_banks.ContainsKey(bank))
                snds = (SoundManager)_banks[bank];
            if (snds == null)
                snds = new SoundManager(bank);

            // If bank is not loaded, return null
            if (!snds.is_initialized) return null;

            // Get sound cue from this bank
            Cue snd = snds.sbank.GetCue(name);

            // Play 2D sound
            snd.Play();

            // 2D cues are not tracked, so Update never repositions them.
            return snd;
        }

        // Play a 3D sound from particular sbank in a certain position
        public static Cue Play3D(string bank, string name, Vector3 position)
        {
            SoundManager snds = null;

            // Get bank
            if (_banks.ContainsKey(bank))
                snds = (SoundManager)_banks[bank];
            if (snds == null)
                snds = new SoundManager(bank);

            // If bank is not loaded, return null
            if (!snds.is_initialized) return null;

            // Get sound cue from this bank
            Cue snd = snds.sbank.GetCue(name);

            AudioEmitter emitter = new AudioEmitter();
            // The fixed position is kept so every Update can reapply it after the listener moves;
            // entries stay in soundProperties from here on.
            XnaSoundProperties soundProp = new XnaSoundProperties(snd, position);
            snd.Apply3D(snds.listener, soundProp.emitter);

            snds.soundProperties.Add(soundProp);

            // Play 3D sound
            snd.Play();

            return snd;
        }

        // Play a 3D sound attached to an entity
        public static Cue Play3D(string bank, string name, VisualEntity entity)
        {
            Cue snd = null;
            SoundManager snds = null;

            // Get bank
            if (_banks.ContainsKey(bank))
                snds = (SoundManager)_banks[bank];
            if (snds == null)
                snds = new SoundManager(bank);

            // If bank is not loaded, return null
            if (!snds.is_initialized) return null; 

            // Get sound cue from this bank
            snd = snds.sbank.GetCue(name);

            AudioEmitter emitter = new AudioEmitter();
            // The emitter starts far away, 10000 on each axis, until the next Update moves it to
            // the entity's position.
            XnaSoundProperties soundProp = new XnaSoundProperties(snd, new Vector3(10000, 10000, 10000));
            snd.Apply3D(snds.listener, soundProp.emitter);

            snds.soundEntities.Add(soundProp, entity);

            // Play 3D sound
            snd.Play();

            return snd;
        }

        // Stop a particular sound
        public void Stop(Cue snd)
        {
            // This stops the cue at once, without any authored release.
            snd.Stop(AudioStopOptions.Immediate);

        }

        // Update all the sounds in a particular sbank, given a position of the listener
        void _Update(Vector3 lPosition)
        {
            // Update listener position
            listener.Position = lPosition;

            // Entity-attached emitters follow their entity each frame.
            IDictionaryEnumerator list_s = soundEntities.GetEnumerator();
            while (list_s.MoveNext())
            {
                XnaSoundProperties sound = (XnaSoundProperties)list_s.Key;
                VisualEntity entity = (VisualEntity)list_s.Value;

                sound.emitter.Position = entity.Position;

                // Apply the new parameters to the sound
                sound.sound.Apply3D(listener, sound.emitter);
            }
            // Fixed-position sounds are reapplied too, since their direction changes as the
            // listener moves.
            for (int i = 0; i < soundProperties.Count; i++)
            {
                XnaSoundProperties elem = (XnaSoundProperties)soundProperties[i];

                elem.emitter.Position = elem.position;
                elem.sound.Apply3D(listener, elem.emitter);
            }

            // Make sure the AudioEngine is up to date with the changed sound propertied
            engine.Update();
        }

        public static void Update(Vector3 lPosition)
        {
            IDictionaryEnumerator list = _banks.GetEnumerator();
            while (list.MoveNext())
            {
                // Only banks that loaded are updated.
                if (((SoundManager)list.Value).is_initialized)
                    ((SoundManager)list.Value)._Update(lPosition);
            }
        }

        void _Shutdown()
        {
            // This disposes the engine only; the bank stays in _banks.
            engine.Dispose();
        }

        // Release resources associated to all loaded sbanks
        public static void Shutdown()
        {
            IDictionaryEnumerator list = _banks.GetEnumerator();
            while (list.MoveNext())
            {
                if (((SoundManager)list.Value).is_initialized)
                    ((SoundManager)list.Value)._Shutdown();
            }
        }

        /// <summary>
        /// AudioEmitter is a class, so copies of this struct share one emitter.
        /// </summary>
        struct XnaSoundProperties
        {
            public Cue sound;
            public AudioEmitter emitter;
            public Vector3 position;
            
            public XnaSoundProperties(Cue sound, Vector3 position)
            {
                this.sound = sound;
                this.emitter = new AudioEmitter();
                this.emitter.Position = position;
                this.position = position;
            }
        }
    }
}
