/*
 * Wraps a single FMOD system as a lazily created singleton that owns named sounds. Construction
 * sets the listener to face -Z with +Y up and zero velocity, then creates and initializes FMOD.
 * LoadSound reads a sound's attributes from XML and registers the new sound by name. Update moves
 * the listener, updates every sound and then advances FMOD once per call. Deinitialize releases
 * the system and clears the singleton, so the next GetSingleton builds a new one.
 */
using System;
using System.Collections;
using Microsoft.Xna.Framework;
using System.Xml;
using System.Collections.Generic;
using System.Globalization;

namespace EvdeMex.Robotics.Reconstruction.Sound
{
	class SoundManager2
	{
		FMOD.System _system;
			
		FMOD.VECTOR _listenerPosition;
		FMOD.VECTOR _listenerForward;
		FMOD.VECTOR _listenerUp;
		FMOD.VECTOR _listenerVelocity;
		
		public static bool IsInitialized = false;
		
		private static SoundManager2 _instance;
        private Hashtable _sounds;
		
		public static SoundManager2 GetSingleton()
		{
			if ( _instance == null )
			{
				_instance = new SoundManager2();
			}
			return _instance;
	    }
		
		private SoundManager2()
        {
            _sounds = new Hashtable();
			// Initialize listener vectors
			this._listenerPosition = default(FMOD.VECTOR);
			this._listenerForward = default(FMOD.VECTOR);
			this._listenerForward.x = 0f;
			this._listenerForward.y = 0f;
			this._listenerForward.z = -1f;
			this._listenerUp = default(FMOD.VECTOR);
			this._listenerUp.x = 0f;
			this._listenerUp.y = 1f;
			this._listenerUp.z = 0f;
			this._listenerVelocity = default(FMOD.VECTOR);
			this._listenerVelocity.x = 0f;
			this._listenerVelocity.y = 0f;
			this._listenerVelocity.z = 0f;
			this.InitializeFmod();
		}
		
		private unsafe void InitializeFmod()
		{
			// Every FMOD call result goes through CheckResult, so any code other than OK stops
			// initialization with an exception.
			FMOD.RESULT result = FMOD.Factory.System_Create(ref this._system);
			CheckResult(result);
			uint version = 0u;
			result = this._system.getVersion(ref version);
			CheckResult(result);
			// A library that reports a version below the required constant is rejected, and the
			// message shows both versions in hex.
			if (version < 266753u)
			{
				throw new ApplicationException(
					"Error! You are using an old version of FMOD " + version.ToString("X") + ". This program requires " +  266753u.ToString("X") + ".");
			}
			// Initializes with up to 64 channels, default flags and no extra driver data.
			result = this._system.init(64, FMOD.INITFLAG.NORMAL, (IntPtr)((void*)0));
			CheckResult(result);
			EvdeMex.Robotics.Reconstruction.Sound.SoundManager2.IsInitialized = true;
		}
		
		public void Deinitialize()
		{
			_system.release();
			_instance = null;
		}
		
		public void DestroyAllSounds()
		{
			IDictionaryEnumerator enumerator = _sounds.GetEnumerator();
			
			while ( enumerator.MoveNext() )
			{
				((FmodSound) enumerator.Value).Release();
			}
			
			_sounds.Clear();
		}
		
		public void DestroySound( string name )
		{
			if ( _sounds.ContainsKey( name ) )
			{
				((FmodSound) _sounds[name]).Release();
			}
			
			// Remove() takes care of the ContainsKey() check.
			_sounds.Remove( name );
		}
		
		/// <summary>
		/// Only the position and forward direction follow the arguments; up stays +Y and velocity
		/// stays zero. Each sound's Update runs before the single system update of the call.
		/// </summary>
		public void Update(Vector3 _pos, Vector3 _ori)
		{
			_listenerPosition.x = _pos.X;
			_listenerPosition.y = _pos.Y;
			_listenerPosition.z = _pos.Z;
			_listenerForward.x = _ori.X;
			_listenerForward.y = _ori.Y;
			_listenerForward.z = _ori.Z;
			_system.set3DListenerAttributes( 0, ref _listenerPosition, ref _listenerVelocity, ref _listenerForward, ref _listenerUp );
			
			IDictionaryEnumerator enumerator = _sounds.GetEnumerator();

			while ( enumerator.MoveNext() )
			{
				((FmodSound)enumerator.Value).Update();
			}
			
		    _system.update();
		}
		
		private FmodSound CreateSound(string name, string file, bool createStream, bool is3D)
		{
			return new FmodSound( file, createStream, is3D, _system );
		}
		
		/// <summary>
		/// Returns null for an unknown name, since the Hashtable indexer yields null for missing
		/// keys.
		/// </summary>
		public FmodSound GetSound( string name )
		{
			return ((FmodSound)_sounds[name]);
		}
		
		/// <summary>
		/// Reads from the reader's current position up to the closing sound element. Each attribute
		/// element supplies a name and a value, converted with the given format provider. The
		/// defaults are a 2D, non-looping sound at volume 1 with distances 100 and 1000, so an
		/// attribute named loop with value true changes only the looping.
		/// </summary>
		public void LoadSound( string name, string file, XmlTextReader reader, NumberFormatInfo provider )
		{
			bool newSoundFound = false;
			
			// Sound attributes
			
			bool _3D = false;
			bool _loop = false;
			float volume = 1f;
			float minDistance = 100f;
			float maxDistance = 1000f;
			
			// Loop through all the attributes
			while ( !newSoundFound && reader.Read() )
			{
				string readerName;
				switch ( reader.NodeType )
				{
					case XmlNodeType.Element:
						readerName = reader.Name;
	
						string key = reader.GetAttribute( "name" );
						string value = reader.GetAttribute( "value" );
						
						if ( readerName.Equals( "attribute" ) )
						{
							if ( key.Equals( "3D" ) )
							{
								_3D = Convert.ToBoolean( value, provider );
							} 
							else if ( key.Equals( "loop" ) )
							{
								_loop = Convert.ToBoolean( value, provider );
							} 
							else if ( key.Equals( "volume" ) )
							{
								volume = Convert.ToSingle( value, provider );
							}
							else if ( key.Equals( "mindst" ) )
							{
								minDistance = Convert.ToSingle( value, provider );
							}
							else if ( key.Equals( "maxdst" ) )
							{
								maxDistance = Convert.ToSingle( value, provider );
							}
						}
						break;
						
					case XmlNodeType.EndElement:
						readerName = reader.Name;
						if ( readerName.Equals( "sound" ) )
						{
							newSoundFound = true;
							
							// The sound is created only at the sound end tag, as a non-streamed
							// sample. If the reader runs out first, nothing is registered, and
							// Hashtable.Add throws on a name that is already loaded.
							FmodSound newSound = this.CreateSound( name, file, false, _3D );
							newSound.SetLoop( _loop );
							newSound.SetMinMaxDistance( minDistance, maxDistance );
							newSound.SetVolume( volume );
							
							_sounds.Add( name, newSound );
							
						}
						break;
				}
			}
		}
		
		private static void CheckResult( FMOD.RESULT result )
		{
			if ( result != FMOD.RESULT.OK )
			{
				throw new ApplicationException( "FMOD error! " + result + " - " + FMOD.Error.String( result ) );
			}
		}
	}
}
