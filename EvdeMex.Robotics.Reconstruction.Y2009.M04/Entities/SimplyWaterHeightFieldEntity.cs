/*
 * Water drawn on a height field: the ocean effect replaces the base effect, and a wave normal map
 * and the application time are fed to it each frame. Initialize loads the map before base
 * initialization. Render saves the six blend settings before the base draw and restores them after
 * it, so later draws see the earlier blending.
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
	public class WaterHeightFieldEntity : SimplyHeightFieldEntity
	{
		private Texture2D _normalTexture;
		
		public WaterHeightFieldEntity()
		{
		}

		/// <summary>
		/// Construction from a material also moves the entity into the transparent phase and turns
		/// off shadow casting.
		/// </summary>
		public WaterHeightFieldEntity( string name, string texture, MaterialProperties material ) : base( name, texture, material )
		{
			base.State.Assets.Effect = "Ocean.fx";
			this.Flags |= VisualEntityProperties.TransparentPhase;
			this.Flags |= VisualEntityProperties.DisableCastShadows;
		}
		
		/// <summary>
		/// Builds from an explicit height field description and sets only the name and the effect;
		/// unlike the other constructor, it leaves the transparency and shadow flags untouched.
		/// </summary>
		public WaterHeightFieldEntity( string name, string texture, HeightFieldShapeProperties shapeDesc ) : base( shapeDesc, texture )
		{
			base.State.Name = name;
			base.State.Assets.Effect = "Ocean.fx";
		}
		
		public override void Initialize( GraphicsDevice device, PhysicsEngine physicsEngine )
		{
			this._normalTexture = ( Texture2D )SimulationEngine.ResourceCache.CreateTextureFromFile( device, "waves2.dds" );
			base.Initialize( device, physicsEngine );
		}
		
		public override void Update( FrameUpdate update )
		{
			base.Effect.GetParameter( "NormalTexture" ).SetValue( this._normalTexture );
			base.Effect.GetParameter( "time_0_X" ).SetValue( ( float )update.ApplicationTime );
			base.Update( update );
		}
		
		public override void Render( VisualEntity.RenderMode renderMode, MatrixTransforms transforms, CameraEntity currentCamera )
		{
			BlendFunction blendFunction = base.Device.RenderState.BlendFunction;
			Blend destinationBlend = base.Device.RenderState.DestinationBlend;
			Blend sourceBlend = base.Device.RenderState.SourceBlend;
			BlendFunction alphaBlendOperation = base.Device.RenderState.AlphaBlendOperation;
			Blend alphaDestinationBlend = base.Device.RenderState.AlphaDestinationBlend;
			Blend alphaSourceBlend = base.Device.RenderState.AlphaSourceBlend;
			
			base.Render( renderMode, transforms, currentCamera );
			base.Device.RenderState.BlendFunction = blendFunction;
			base.Device.RenderState.DestinationBlend = destinationBlend;
			base.Device.RenderState.SourceBlend = sourceBlend;
			base.Device.RenderState.AlphaBlendOperation = alphaBlendOperation;
			base.Device.RenderState.AlphaDestinationBlend = alphaDestinationBlend;
			base.Device.RenderState.AlphaSourceBlend = alphaSourceBlend;
		}
	}
}
