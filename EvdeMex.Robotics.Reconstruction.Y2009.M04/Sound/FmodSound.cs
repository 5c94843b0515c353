/*
 * Wraps one FMOD sound and the channel it plays on. The constructor loads the file as a whole
 * sound or as a stream, in 2D or 3D mode, and starts playing it at once. The other methods set
 * looping, distance range, volume and 3D position, and Update must be called for a new Position to
 * reach the channel. Each checked FMOD call throws ApplicationException on any result other than
 * OK.
 */
using System;

namespace EvdeMex.Robotics.Reconstruction.Sound
{
	/// <summary>
	/// A sound of the FMOD sound manager: loaded from its file and played on its own channel
	/// </summary>
	class FmodSound
	{
		FMOD.Sound _sound;
		FMOD.Channel _channel;
		FMOD.VECTOR _position;
		FMOD.VECTOR _velocity;
		bool _is3D;
		
		public FmodSound( string file, bool createStream, bool is3D, FMOD.System system )
		{
			_is3D = is3D;
			FMOD.MODE mode = is3D ? FMOD.MODE._3D : FMOD.MODE._2D;
			
			// A stream is decoded from the file while it plays, instead of being loaded fully
			// first.
			FMOD.RESULT result = createStream
				? system.createStream( file, mode, ref _sound )
				: system.createSound( file, mode, ref _sound );
			CheckResult( result );
			// The sound starts unpaused right away, on a free channel that FMOD picks.
			CheckResult( system.playSound( FMOD.CHANNELINDEX.FREE, _sound, false, ref _channel ) );
		}
		
		public FMOD.Sound Sound
		{
			get { return _sound; }
		}
		
		public FMOD.Channel Channel
		{
			get { return _channel; }
		}
		
		/// <summary>
		/// Where a 3D sound plays; Update gives it to its channel
		/// </summary>
		public FMOD.VECTOR Position
		{
			get { return _position; }
			set { _position = value; }
		}
		
		public void SetLoop( bool loop )
		{
			// The 2D or 3D flag is included again so that changing the loop setting keeps the mode
			// chosen in the constructor.
			FMOD.MODE mode = ( _is3D ? FMOD.MODE._3D : FMOD.MODE._2D ) | ( loop ? FMOD.MODE.LOOP_NORMAL : FMOD.MODE.LOOP_OFF );
			CheckResult( _sound.setMode( mode ) );
		}
		
		public void SetMinMaxDistance( float min, float max )
		{
			CheckResult( _sound.set3DMinMaxDistance( min, max ) );
		}
		
		public void SetVolume( float volume )
		{
			CheckResult( _channel.setVolume( volume ) );
		}
		
		public void Update()
		{
			if ( _is3D )
			{
				// Only 3D sounds take a position, so for 2D sounds Update does nothing.
				CheckResult( _channel.set3DAttributes( ref _position, ref _velocity ) );
			}
		}
		
		public void Release()
		{
			// The channel is stopped before its sound is released.
			_channel.stop();
			_sound.release();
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
