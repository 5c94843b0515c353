/*
 * Water surface entity: a single tiny box shape placed at a position and drawn with the given mesh
 * and the ocean effect, in the transparent phase and without casting shadows. Initialize loads a
 * wave normal map before base initialization, and Update passes that map and the application time
 * to the effect each frame. Render leaves the device's blend settings unchanged across the base
 * draw.
 */
using System;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Robotics.PhysicalModel;
using Microsoft.Robotics.Simulation.Engine;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;
using Microsoft.Robotics.Simulation;
using EvdeMex.Xml;
using Dss.Transforms;
using Microsoft.Robotics.Simulation.Physics;

namespace EvdeMex.Robotics.Reconstruction.Entities
{
	[DataContract]
	public class SimplyWaterEntity : SimplySingleShapeEntity
	{
		private Texture2D _normalTexture;
		
		public SimplyWaterEntity()
		{
		}
		
		/// <summary>
		/// The physics shape is a 0.1-unit box with zero mass at the default pose; the mesh, not
		/// the box, gives the water its visible extent.
		/// </summary>
		public SimplyWaterEntity( string name, string mesh, Microsoft.Robotics.PhysicalModel.Vector3 position ) : base( new Microsoft.Robotics.Simulation.Physics.BoxShape( new Microsoft.Robotics.Simulation.Physics.BoxShapeProperties( 0f, default(Microsoft.Robotics.PhysicalModel.Pose), new Microsoft.Robotics.PhysicalModel.Vector3( 0.1f, 0.1f, 0.1f ) ) ), position )
		{
			base.State.Assets.Effect = "Ocean.fx";
			
			base.State.Assets.Mesh = mesh;
			base.State.Name = name;
			this.Flags |= VisualEntityProperties.TransparentPhase;
			this.Flags |= VisualEntityProperties.DisableCastShadows;
		}
		
		public override void Initialize( GraphicsDevice device, PhysicsEngine physicsEngine )
		{
			this._normalTexture = (Texture2D)SimulationEngine.ResourceCache.CreateTextureFromFile(
                device, 
                "waves2.dds");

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
			// All six colour and alpha blend settings are saved before the base draw and written
			// back after it, so blending set by the effect doesn't carry over to later entities.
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
