/*
 * Lava surface entity: a height field drawn with the lava effect in the transparent phase, without
 * casting shadows. Initialize loads a 3D noise volume before the base entity builds its resources.
 * Update passes that volume and the application time to the effect each frame, then runs the base
 * update. Render wraps the base draw with alpha blending.
 */
using System;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Robotics.PhysicalModel;
using Microsoft.Robotics.Simulation.Engine;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Robotics.Simulation;
using Microsoft.Robotics.Simulation.Physics;

namespace EvdeMex.Robotics.Reconstruction.Entities
{
	[DataContract]
	public class LavaHeightFieldEntity : SimplyHeightFieldEntity
	{
		private Texture3D _noiseTexture;
		
		public LavaHeightFieldEntity()
		{
		}
		
		public LavaHeightFieldEntity( string name, string texture, MaterialProperties material ) : base( name, texture, material )
		{
			base.State.Assets.Effect = "Lava.fx";
			this.Flags |= VisualEntityProperties.TransparentPhase;
			this.Flags |= VisualEntityProperties.DisableCastShadows;
		}
		
		public override void Initialize( GraphicsDevice device, PhysicsEngine physicsEngine )
		{
			this._noiseTexture = ( Texture3D )SimulationEngine.ResourceCache.CreateTextureFromFile( device, "NoiseVolume.dds" );
			base.Initialize( device, physicsEngine );
		}

		public override void Update( FrameUpdate update )
		{
			base.Effect.GetParameter( "noiseTexture" ).SetValue( this._noiseTexture );
			base.Effect.GetParameter( "time_0_X" ).SetValue( ( float )update.ApplicationTime );
			base.Update( update );
		}
		
		public override void Render( VisualEntity.RenderMode renderMode, MatrixTransforms transforms, CameraEntity currentCamera )
		{
			base.Device.RenderState.AlphaBlendEnable = true;
			base.Render( renderMode, transforms, currentCamera );
			// Blending is set off afterwards whatever it was before the call, so later draws start
			// with it disabled.
			base.Device.RenderState.AlphaBlendEnable = false;
		}

	}
}
