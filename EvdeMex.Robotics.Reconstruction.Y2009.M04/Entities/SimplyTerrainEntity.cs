/*
 * Builds a terrain from an image: the red channel of each pixel becomes a height, scaled so that
 * the brightest pixel reaches the stored maximum. Initialize loads the image and cuts the height
 * grid into chunks of 33 by 33 samples that share their edges. For each chunk it adds one
 * height-field physics shape and one mesh, in the same order, and it centres the whole grid on the
 * origin before dropping the chunk sample arrays. Render walks the chunks in that same order, so
 * primitive and mesh indices line up. Serialize writes the entity in its proxy form.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Robotics.PhysicalModel;
using Microsoft.Robotics.Simulation.Engine;
using Microsoft.Robotics.Simulation.Physics;
using System.Drawing;
using System.Xml;
using EvdeMex.Xml;
using Dss.Transforms;

namespace EvdeMex.Robotics.Reconstruction.Entities
{
	[DataContract]
	public class SimplyTerrainEntity : VisualEntity, IStateSerializable
	{
	    [System.ComponentModel.Description( "Terrain data filename." )]
	    [DataMember]
		public string TerrainFileName
		{
			get
			{
				return _terrainFileName;
			}
			set
			{
				_terrainFileName = value;
			}
		}
		
		/// <summary>
		/// These are shared by every terrain instance. The offset shifts chunk positions in X and Z
		/// and raises heights by its truncated Y, and the spacing scales both sample distance and
		/// chunk placement, so both must be set before Initialize.
		/// </summary>
		public static Microsoft.Robotics.PhysicalModel.Vector3 _offset = new Microsoft.Robotics.PhysicalModel.Vector3();
		public static float _sampleDist = 1f;
		/// <summary>
		/// Chunk width in sample intervals; each chunk holds ChunkSize + 1 samples per side, so
		/// neighbouring chunks share their border samples.
		/// </summary>
		public const int  ChunkSize = 32;
		public const float  GeosphereLength = 1.6663573e-37f;
		
		private Texture _detailTexture;
		private string _terrainFileName;
		private float[,] _heightData;
		private float _maxHeight;
		private Microsoft.Xna.Framework.Vector3[,] _chunkPositions;
		private float _chunkRadius;
		private HeightFieldShape[,] _chunks;
		
		/// <summary>
		/// Stores each pixel's red value as a height at [x, y], then rescales every height by
		/// _maxHeight / max. For example, with _maxHeight 500 and a brightest red of 250 the factor
		/// is 2, so a red of 100 becomes 200.
		/// </summary>
		private void LoadHeightMap( string fileName )
		{
			String mediaFilePath = PathManager.GetFullPathForMediaFile( fileName );
			
			int width, height;
            System.Drawing.Bitmap image = (System.Drawing.Bitmap)System.Drawing.Bitmap.FromFile(mediaFilePath);

            width = image.Width;
            height = image.Height;

            _chunkRadius = (ChunkSize * SimplyTerrainEntity._sampleDist * 1.42f);
            _heightData = new float[width, height];
            double h;

            // Read file
            float min = 100000;
            float max = -100000;
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    h = image.GetPixel(x, y).R;
                    min = (float)Math.Min(min, h);
                    max = (float)Math.Max(max, h);
                    _heightData[x, y] = (float)h;
                }
            }

            // Normalize
            for (int y = 0; y < height; y++)
            {
                for (int x = 0; x < width; x++)
                {
                    _heightData[x, y] *= (this._maxHeight / max);
                }
            }
        }
		
		/// <summary>
		/// Chunk counts per axis use integer division of the sample intervals, so trailing samples
		/// that don't fill a whole chunk are left out: 129 pixels give 128 / 32 = 4 chunks, while
		/// 128 pixels give 127 / 32 = 3.
		/// </summary>
		private void CreateChunks()
		{
			int chunkColumns = ( this._heightData.GetLength( 0 ) - 1 ) / SimplyTerrainEntity.ChunkSize;
			int chunkRows = ( this._heightData.GetLength( 1 ) - 1 ) / SimplyTerrainEntity.ChunkSize;

			this._chunkPositions = new Microsoft.Xna.Framework.Vector3[ chunkColumns, chunkRows ];
			this._chunks = new Microsoft.Robotics.Simulation.Physics.HeightFieldShape[ chunkColumns, chunkRows ];
			for ( int i = 0; i < chunkRows; i++ )
			{
				for ( int j = 0; j < chunkColumns; j++ )
				{
				    CreateChunk( j, i );
				}
			}
		}

		private void CreateChunk( int chunkX, int chunkY)
		{
			HeightFieldShapeProperties heightFieldShapeProperties = new HeightFieldShapeProperties( "TerrainProps", SimplyTerrainEntity.ChunkSize + 1, SimplyTerrainEntity._sampleDist, SimplyTerrainEntity.ChunkSize + 1, SimplyTerrainEntity._sampleDist, 0.01f, -500f );
			heightFieldShapeProperties.Name = base.State.Name + "_" + chunkX.ToString() + "_" + chunkY.ToString();
			heightFieldShapeProperties.HeightSamples = new HeightFieldSample[ heightFieldShapeProperties.RowCount * heightFieldShapeProperties.ColumnCount ];

			// Copies the square block of samples starting at (32 * chunkX, 32 * chunkY) with x in
			// the outer loop, so sample (i, j) lands at index (i - startX) * 33 + (j - startY).
			int sampleIndex = 0;
			int startY = SimplyTerrainEntity.ChunkSize * chunkY;
			int startX = SimplyTerrainEntity.ChunkSize * chunkX;
			int i = startX;
			int j;
			while ( i < startX + SimplyTerrainEntity.ChunkSize + 1 )
			{
				j = startY;
				while ( j < startY + SimplyTerrainEntity.ChunkSize + 1 )
				{
					// The Y offset is truncated to an integer before it is added, and the sum is
					// then truncated to short, so fractional heights are lost.
					heightFieldShapeProperties.HeightSamples[ sampleIndex++ ].Height = ( short )( this._heightData[ i, j ] + ( int )SimplyTerrainEntity._offset.Y );
					
					j = j + 1;
				}
				
				i = i + 1;
			}

			this._chunks[ chunkX, chunkY ] = new HeightFieldShape( heightFieldShapeProperties );
		}
		
		public SimplyTerrainEntity()
		{
			this._maxHeight = 100f;
		}
		
		/// <summary>
		/// Stores 100 times the given height, so maxHeight 1 matches the parameterless
		/// constructor's 100. The terrain file itself is read only in Initialize.
		/// </summary>
		public SimplyTerrainEntity( string fileName, string textureResource, float maxHeight, MaterialProperties groundMaterial )
		{
			_terrainFileName = fileName;
			this._maxHeight = maxHeight * 100f;

			base.State.Assets.DefaultTexture = textureResource;
			base.State.Name = "Terrain";
			
			base.State.Assets.Effect = "SimplyTerrain.fx";
		}
		
		public override void Initialize( Microsoft.Xna.Framework.Graphics.GraphicsDevice device, Microsoft.Robotics.Simulation.Physics.PhysicsEngine physicsEngine)
        {
		    try
    	    {
    	        this.InitError = string.Empty;
    	        
    			base.Flags |= VisualEntityProperties.Serializable;
    			
    			// Only a name ending in .png, matched case-insensitively, loads the image; for any
    			// other name _heightData stays unset, and the exception from CreateChunks ends up
    			// in the catch below.
    			if (this._terrainFileName.EndsWith(".png", true, null))
				{
					this.LoadHeightMap(this._terrainFileName);
				}
				this.CreateChunks();
				// Centres the grid on the origin in X and Z. With 129 columns at spacing 1, startX
				// is -64, and the chunk in column 1 sits at -64 + 32 = -32 before the offset is
				// added.
				float startX = - (float)(this._heightData.GetLength(0) - 1) * SimplyTerrainEntity._sampleDist / 2f;
				float startY = 0f;
				float startZ = - (float)(this._heightData.GetLength(1) - 1) * SimplyTerrainEntity._sampleDist / 2f;
				base.World = Microsoft.Xna.Framework.Matrix.CreateTranslation(startX, startY, startZ);
				int chunkRows = this._chunks.GetLength(1);
				int chunkColumns = this._chunks.GetLength(0);
				int shapeIndex = 0;
				for (int i = 0; i < chunkRows; i++)
				{
					for (int j = 0; j < chunkColumns; j++)
					{
						// Assumes PhysicsPrimitives starts empty, since shapeIndex counts from
						// zero and must name the shape just added; Render relies on these indices
						// matching the meshes.
						base.State.PhysicsPrimitives.Add(this._chunks[j, i]);
						bool noSamples = this._chunks[j, i].HeightFieldState.HeightSamples == null;
						if (noSamples)
						{
							// A chunk without samples gets an array of 33 * 33 = 1089 entries, one
							// chunk's worth.
							this._chunks[j, i].HeightFieldState.HeightSamples = new HeightFieldSample[1089];
						}
						float posX = startX;
						float posZ = startZ;
						posX += (float)SimplyTerrainEntity.ChunkSize * SimplyTerrainEntity._sampleDist * (float)j + SimplyTerrainEntity._offset.X;
						posZ += (float)SimplyTerrainEntity.ChunkSize * SimplyTerrainEntity._sampleDist * (float)i + SimplyTerrainEntity._offset.Z;
						base.State.PhysicsPrimitives[shapeIndex++].State.LocalPose.Position = new Microsoft.Robotics.PhysicalModel.Vector3(posX, 0f, posZ);
						this._chunkPositions[j, i] = new Microsoft.Xna.Framework.Vector3(posX, startY, posZ);
						base.Meshes.Add(SimulationEngine.ResourceCache.CreateHeightFieldMesh(device, this._chunks[j, i].HeightFieldState, 0, j, i, chunkColumns, chunkRows));
					}
				}
				
				// Runs only after every primitive and mesh has been added; the physics entity is
				// then built from those primitives.
				base.Initialize(device, physicsEngine);
				this._detailTexture = (Texture)SimulationEngine.ResourceCache.CreateTextureFromFile(device, "terrain_detail.jpg");
				base.CreateAndInsertPhysicsEntity(base.PhysicsEngine);
				for (int y = 0; y < chunkRows; y++)
				{
					for (int x = 0; x < chunkColumns; x++)
					{
						// The sample arrays are cleared only after the meshes and the physics
						// entity have been built from them.
						this._chunks[x, y].HeightFieldState.HeightSamples = null;
					}
				}
				
				base.DisableEntityViewFrustumCulling();
			}
		    catch ( Exception ex )
		    {
		        // Any exception during setup is kept as text in InitError and marks the entity as
		        // not initialized, instead of propagating.
		        HasBeenInitialized = false;
                this.InitError = ex.ToString();
		    }
			
		}
		
		public override void Update(FrameUpdate update)
		{
			base.Effect.GetParameter("detailTexture").SetValue(this._detailTexture);
		}
		
		public override void Render(RenderMode renderMode, MatrixTransforms transforms, CameraEntity currentCamera)
		{
			Microsoft.Xna.Framework.Vector3[] planeNormals = new Microsoft.Xna.Framework.Vector3[6];
			float[] planeDistances = new float[6];
			Microsoft.Xna.Framework.Matrix viewProjection = transforms.View * transforms.Projection;
			planeNormals[0].X = viewProjection.M14 + viewProjection.M13;
			planeNormals[0].Y = viewProjection.M24 + viewProjection.M23;
			planeNormals[0].Z = viewProjection.M34 + viewProjection.M33;
			planeDistances[0] = viewProjection.M44 + viewProjection.M43;
			planeDistances[0] /= planeNormals[0].Length();
			planeNormals[0].Normalize();
			planeNormals[1].X = viewProjection.M14 - viewProjection.M13;
			planeNormals[1].Y = viewProjection.M24 - viewProjection.M23;
			planeNormals[1].Z = viewProjection.M34 - viewProjection.M33;
			planeDistances[1] = viewProjection.M44 - viewProjection.M43;
			planeDistances[1] /= planeNormals[1].Length();
			planeNormals[1].Normalize();
			planeNormals[2].X = viewProjection.M14 + viewProjection.M11;
			planeNormals[2].Y = viewProjection.M24 + viewProjection.M21;
			planeNormals[2].Z = viewProjection.M34 + viewProjection.M31;
			planeDistances[2] = viewProjection.M44 + viewProjection.M41;
			planeDistances[2] /= planeNormals[2].Length();
			planeNormals[2].Normalize();
			planeNormals[3].X = viewProjection.M14 - viewProjection.M11;
			planeNormals[3].Y = viewProjection.M24 - viewProjection.M21;
			planeNormals[3].Z = viewProjection.M34 - viewProjection.M31;
			planeDistances[3] = viewProjection.M44 - viewProjection.M41;
			planeDistances[3] /= planeNormals[3].Length();
			planeNormals[3].Normalize();
			int shapeIndex = 0;
			int row = 0;
			// Draws every chunk row by row in the order Initialize added them, so shapeIndex
			// selects the matching physics primitive state and mesh.
			while (row < this._chunks.GetLength(1))
			{
				for (int i = 0; i < this._chunks.GetLength(0); i++)
				{
					base.RenderShape(renderMode, transforms, base.State.PhysicsPrimitives[shapeIndex].State, base.Meshes[shapeIndex]);
					shapeIndex++;
				}
				
				row++;
			}
		}
		
		#region IStateSerializable implementation
		/// <summary>
		/// Converts the entity to its proxy VisualEntity form with the generated transform, then
		/// writes that through the shared serializer.
		/// </summary>
		public void Serialize(XmlWriter xw)
		{
			EvdeMex.Xml.SimplySerializer.Instance.Serialize<Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity>(
				xw, (Microsoft.Robotics.Simulation.Engine.Proxy.VisualEntity)TransformSimulationEngine.Transforms.Microsoft_Robotics_Simulation_Engine_VisualEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_VisualEntity( this ) );
		}
		#endregion
	}
}
