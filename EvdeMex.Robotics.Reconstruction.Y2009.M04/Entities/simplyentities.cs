using System;
using System.Collections;

using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework;

using Microsoft.Robotics.Simulation.Web;
using Microsoft.Robotics.Simulation.Physics;
using Microsoft.Robotics.PhysicalModel;
using Microsoft.Robotics.Simulation.Engine;
using Microsoft.Dss.Core.Attributes;

namespace EvdeMex.Robotics.Reconstruction.Entities
{
    /// <summary>
    /// An entity that renders a HUD on screen
    /// </summary>
    [DataContractAttribute]
    public class SimplyHUDEntity : VisualEntity
    {
        SpriteBatch m_batch;
        Microsoft.Xna.Framework.Vector2 m_pos;
        GraphicsDevice m_device;
        Texture2D m_texture;

        String m_texture_name;

        SimplyHUDLocation m_location;
        Microsoft.Robotics.PhysicalModel.Vector2 m_axis;

        /// <summary>
        /// Blend mode used to draw the HUD
        /// </summary>
        public SpriteBlendMode _blendMode;

        /// <summary>
        /// This is necessary for the Simple DSS deserializer
        /// </summary>
        public SimplyHUDEntity()
        {
        }

        /// <summary>
        /// Creates a HUD from a texture, an axis on which to move the texture (screens wrap horizontally and vertically) and a screen location
        /// </summary>
        public SimplyHUDEntity(String name, String texture, Microsoft.Robotics.PhysicalModel.Vector2 axisAnim, SimplyHUDLocation location)
        {
            // The HUD draws alpha blended unless _blendMode is changed before Render.
            _blendMode = SpriteBlendMode.AlphaBlend;
            m_location = location;
            m_axis = axisAnim;
            m_texture_name = texture;
            m_pos = new Microsoft.Xna.Framework.Vector2();
            // Drawing uses m_pos in screen pixels; this world position plays no part in where the
            // HUD appears.
            Position = new Microsoft.Xna.Framework.Vector3(0, 0, -1000000);
            State.Name = name;
        }

        /// <summary>
        /// Initializing the HUD 
        /// </summary>
        /// <param name="device">The device used</param>
        /// <param name="physicsEngine">The physics engine</param>
        public override void Initialize(GraphicsDevice device, PhysicsEngine physicsEngine)
        {
            m_device = device;
            m_batch = new SpriteBatch(device);
            // The file must load as a 2D texture, or the cast throws.
            m_texture = (Texture2D)SimulationEngine.ResourceCache.CreateTextureFromFile(device, m_texture_name);
            // Resize reads both m_device and m_texture, so it must follow their assignment.
            Resize();
            base.Initialize(device, physicsEngine);
        }

        /// <summary>
        /// Resizes the HUD and places it accordingly
        /// </summary>
        public void Resize()
        {
            // m_pos is the texture's top-left corner in viewport pixels. Any animated offset is
            // discarded and the HUD snaps back to its anchor.
            switch (m_location)
            {
                case SimplyHUDLocation.BottomLeft:

                    m_pos.X = 0;
                    m_pos.Y = m_device.Viewport.Height - m_texture.Height;

                    break;

                case SimplyHUDLocation.BottomRight:

                    m_pos.X = m_device.Viewport.Width - m_texture.Width;
                    m_pos.Y = m_device.Viewport.Height - m_texture.Height;

                    break;

                case SimplyHUDLocation.Center:

                    // Integer halves truncate. An 801x600 viewport with a 201x100 texture gives
                    // (400-100, 300-50) = (300, 250).
                    m_pos.X = (m_device.Viewport.Width / 2) - (m_texture.Width / 2);
                    m_pos.Y = (m_device.Viewport.Height / 2) - (m_texture.Height / 2);

                    break;

                case SimplyHUDLocation.TopLeft:

                    m_pos.X = 0;
                    m_pos.Y = 0;

                    break;

                case SimplyHUDLocation.TopRight:

                    m_pos.X = m_device.Viewport.Width - m_texture.Width;
                    m_pos.Y = 0;

                    break;
            }
        }

        
        /// <summary>
        /// Resets the device and resizes the HUD accordingly
        /// </summary>
        public override void DeviceReset(GraphicsDevice device)
        {
            // The viewport may have changed size with the device, so the anchor is recomputed from
            // the new width and height.
            Resize();
            base.DeviceReset(device);
        }

        /// <summary>
        /// Updates the HUD accordingly to the animation axis and in respect of screen boundaries
        /// </summary>
        public override void Update(FrameUpdate update)
        {
            // m_axis is a speed in pixels per unit of ElapsedRealTime. For example, an X of 50
            // with an elapsed time of 0.02 moves the HUD 1 pixel.
            m_pos.X += (float)update.ElapsedRealTime * m_axis.X;
            m_pos.Y += (float)update.ElapsedRealTime * m_axis.Y;

            // Once the texture is fully past one edge, it re-enters from just beyond the opposite
            // edge. With a width of 128 it jumps to -128 and slides back in.
            if (m_pos.X > m_device.Viewport.Width)
            {
                m_pos.X = -m_texture.Width;
            }
            else if (m_pos.X < -m_texture.Width)
            {
                m_pos.X = m_device.Viewport.Width;
            }

            if (m_pos.Y > m_device.Viewport.Height)
            {
                m_pos.Y = -m_texture.Height;
            }
            else if (m_pos.Y < -m_texture.Height)
            {
                m_pos.Y = m_device.Viewport.Height;
            }

            base.Update(update);
        }

        /// <summary>
        /// Renders the HUD and restores the device state
        /// </summary>
        public override void Render(VisualEntity.RenderMode renderMode, MatrixTransforms transforms, CameraEntity currentCamera)
        {
            // This is an equality test: rendering is skipped only when DisableRendering is the
            // sole flag set.
            if (Flags == VisualEntityProperties.DisableRendering) 
            {
                return;
            }

            // SpriteBatch with SaveStateMode.None changes these device states and leaves them
            // changed. They are saved here and put back after End, so later 3D drawing sees its
            // own states.
            CullMode oldCullMode = m_device.RenderState.CullMode;
            bool oldDepthBufferEnable = m_device.RenderState.DepthBufferEnable;
            bool oldAlphaBlendEnable = m_device.RenderState.AlphaBlendEnable;
            bool oldAlphaTestEnabled = m_device.RenderState.AlphaTestEnable;
            Blend oldSourceBlend = m_device.RenderState.SourceBlend;
            Blend oldDestinationBlend = m_device.RenderState.DestinationBlend;
            bool oldSeparateAlphaBlendEnabled = m_device.RenderState.SeparateAlphaBlendEnabled;
            CompareFunction oldAlphaFunction = m_device.RenderState.AlphaFunction;


            // Immediate mode applies the sprite states at Begin and draws at each Draw call.
            m_batch.Begin(_blendMode, SpriteSortMode.Immediate, SaveStateMode.None);

            m_batch.Draw(m_texture, m_pos, Color.White);

            m_batch.End();

            m_device.RenderState.CullMode = oldCullMode;
            m_device.RenderState.DepthBufferEnable = oldDepthBufferEnable;
            m_device.RenderState.AlphaBlendEnable = oldAlphaBlendEnable;
            m_device.RenderState.AlphaTestEnable = oldAlphaTestEnabled;
            m_device.RenderState.SourceBlend = oldSourceBlend;
            m_device.RenderState.DestinationBlend = oldDestinationBlend;
            m_device.RenderState.SeparateAlphaBlendEnabled = oldSeparateAlphaBlendEnabled;
            m_device.RenderState.AlphaFunction = oldAlphaFunction;

            base.Render(renderMode, transforms, currentCamera);
        }

        /// <summary>
        /// Location on screen
        /// </summary>
        public enum SimplyHUDLocation
        {
            TopLeft,
            BottomLeft,
            Center,
            BottomRight,
            TopRight
        };
    }


    /// <summary>
    /// An entity that renders text on the screen
    /// </summary>
    [DataContractAttribute]
    public class SimplyHUDTextEntity : VisualEntity
    {
        SpriteBatch m_batch;
        SpriteFont m_font;
        Microsoft.Xna.Framework.Vector2 m_pos;
        GraphicsDevice m_device;
        Color m_color;

        String m_text;

        /// <summary>
        /// This is necessary for Simple DSS, the deserializer
        /// </summary>
        public SimplyHUDTextEntity()
        {
        }

        /// <summary>
        /// Creates a hud with the text, a color and a given entity name
        /// </summary>
        public SimplyHUDTextEntity(String name, String text, Color color)
        {
            m_text = text;
            m_color = color;
            Position = new Microsoft.Xna.Framework.Vector3(0, 0, -1000000);
            State.Name = name;
        }

        /// <summary>
        /// Initializes the entity (p. ex. the spritebatch and the font)
        /// </summary>
        /// <param name="device">The device</param>
        /// <param name="physicsEngine">The physics engine</param>
        public override void Initialize(GraphicsDevice device, PhysicsEngine physicsEngine)
        {
            m_device = device;
            m_batch = new SpriteBatch(device);
            m_font = null;
            base.Initialize(device, physicsEngine);
        }

        /// <summary>
        /// Moves the text and restricts it to screen boundaries
        /// </summary>
        public override void Update(FrameUpdate update)
        {
            Microsoft.Xna.Framework.Vector2 size = m_font.MeasureString(m_text);

            // The wrap is checked before moving. Once the left edge passes the right border, the
            // text restarts one text-width off the left.
            if (m_pos.X > m_device.Viewport.Width)
            {
                m_pos.X = -size.X;
            }

            // The text scrolls right only, at 128 pixels per unit of ElapsedRealTime.
            m_pos.X += (float)update.ElapsedRealTime * 128;
            // Y is recomputed every frame, so the text's bottom stays on the viewport's bottom
            // even after a resize.
            m_pos.Y = m_device.Viewport.Height - size.Y;

            base.Update(update);
        }

        /// <summary>
        /// Renders the text and restores device state 
        /// </summary>
        public override void Render(VisualEntity.RenderMode renderMode, MatrixTransforms transforms, CameraEntity currentCamera)
        {
            // Same save and restore as the HUD: SaveStateMode.None leaves the sprite states on the
            // device.
            CullMode oldCullMode = m_device.RenderState.CullMode;
            bool oldDepthBufferEnable = m_device.RenderState.DepthBufferEnable;
            bool oldAlphaBlendEnable = m_device.RenderState.AlphaBlendEnable;
            bool oldAlphaTestEnabled = m_device.RenderState.AlphaTestEnable;
            Blend oldSourceBlend = m_device.RenderState.SourceBlend;
            Blend oldDestinationBlend = m_device.RenderState.DestinationBlend;
            bool oldSeparateAlphaBlendEnabled = m_device.RenderState.SeparateAlphaBlendEnabled;
            CompareFunction oldAlphaFunction = m_device.RenderState.AlphaFunction;

            m_batch.Begin(SpriteBlendMode.AlphaBlend, SpriteSortMode.Immediate, SaveStateMode.None);
            m_batch.DrawString(m_font, m_text, m_pos, m_color);
            m_batch.End();

            m_device.RenderState.CullMode = oldCullMode;
            m_device.RenderState.DepthBufferEnable = oldDepthBufferEnable;
            m_device.RenderState.AlphaBlendEnable = oldAlphaBlendEnable;
            m_device.RenderState.AlphaTestEnable = oldAlphaTestEnabled;
            m_device.RenderState.SourceBlend = oldSourceBlend;
            m_device.RenderState.DestinationBlend = oldDestinationBlend;
            m_device.RenderState.SeparateAlphaBlendEnabled = oldSeparateAlphaBlendEnabled;
            m_device.RenderState.AlphaFunction = oldAlphaFunction;

            base.Render(renderMode, transforms, currentCamera);
        }
    }

    /// <summary>
    /// This Entity represents a lensflare
    /// </summary>
    [DataContractAttribute]
    public class SimplyLensFlareEntity : VisualEntity
    {
        ArrayList m_batches = new ArrayList();
        ArrayList m_textures = new ArrayList();

        /// <summary>
        /// texture, size, color and postition are parallel arrays read with one index. Initialize
        /// makes one entry per texture name, and Render reads the other three at the same index, so
        /// all four must keep the same length.
        /// </summary>
        String[] texture = {
              "big_glow.jpg",
              "glow.jpg",
              "halo.jpg",
              "glow.jpg",
              "halo.jpg",
              "lensflare.jpg",
              "glow.jpg",
              "glow.jpg"
        };

        int[] size = {
              196,
              64,
              128,
              32,
              72,
              256,
              48,
              24
        };

        Color[] color = {
              new Color(255, 255, 255, 180),
              new Color(100, 150, 100, 180),
              new Color(100, 100, 150, 180),
              new Color(150, 100, 100, 180),
              new Color(100, 150, 100, 180),
              new Color(255, 255, 255, 180),
              new Color(100, 100, 150, 180),
              new Color(100, 50, 100, 180)
        };

        int[] postition = {
              -496,
              32,
              256,
              -32,
              -64,
              512,
              -196,
              -348
        };

        public SimplyLensFlareEntity()
        {
        }

        /// <summary>
        ///  Simple Lensflare constructor
        /// </summary>
        public SimplyLensFlareEntity(String name)
        {
            // Instances built with a name get fresh arrays with the same values as the field
            // initialisers.
            this.texture = new String[8] {
        			   "big_glow.jpg",
        			   "glow.jpg",
        			   "halo.jpg",
        			   "glow.jpg",
        			   "halo.jpg",
        			   "lensflare.jpg",
        			   "glow.jpg",
        			   "glow.jpg"
        		   };
            this.size = new int[8] {
        			196,
        			64,
        			128,
        			32,
        			72,
        			256,
        			48,
        			24
        		};
            this.color = new Color[8] {
        			new Color(255, 255, 255, 180),
        			new Color(100, 150, 100, 180),
        			new Color(100, 100, 150, 180),
        			new Color(150, 100, 100, 180),
        			new Color(100, 150, 100, 180),
        			new Color(255, 255, 255, 180),
        			new Color(100, 100, 150, 180),
        			new Color(100, 50, 100, 180)
        		};
            postition = new int[8] {
        			-496,
        			32,
        			256,
        			-32,
        			-64,
        			512,
        			-196,
        			-348
        		};
            // Initialize appends to these lists, so they must start empty for index i to line up
            // with the arrays.
            m_batches = new ArrayList();
            m_textures = new ArrayList();
            this.Position = new Microsoft.Xna.Framework.Vector3(0, 0, -1000000);
            this.State.Name = name;
        }

        public override void Initialize(GraphicsDevice device, PhysicsEngine physicsEngine)
        {
            int i = 0;
            while (i < texture.Length)
            {
                // Each flare element gets its own SpriteBatch, stored at the same index as its
                // texture.
                SpriteBatch batch = new SpriteBatch(device);
                Texture2D tex = (Texture2D)Microsoft.Robotics.Simulation.Engine.SimulationEngine.ResourceCache.CreateTextureFromFile(device, texture[i]);
                m_batches.Add(batch);
                m_textures.Add(tex);
                i++;
            }

            base.Initialize(device, physicsEngine);

            // The entity sits far away on -Z, so culling is disabled to keep the flare drawn
            // whatever its world position.
            base.DisableEntityViewFrustumCulling();
        }

        public override void Render(VisualEntity.RenderMode renderMode, MatrixTransforms transforms, CameraEntity currentCamera)
        {
            // camDir points from the look-at point back to the camera. Y < 0 and Z > 0 mean the
            // view looks upward and toward -Z, the only case in which the flare is drawn.
            Microsoft.Xna.Framework.Vector3 camDir = currentCamera.Position - currentCamera.LookAt;
            camDir.Normalize();
            if (camDir.Y < 0 && camDir.Z > 0)
            {
                CullMode oldCullMode = base.Device.RenderState.CullMode;
                bool oldDepthBufferEnable = base.Device.RenderState.DepthBufferEnable;
                bool oldAlphaBlendEnable = base.Device.RenderState.AlphaBlendEnable;
                bool oldAlphaTestEnabled = base.Device.RenderState.AlphaTestEnable;
                Blend oldSourceBlend = base.Device.RenderState.SourceBlend;
                Blend oldDestinationBlend = base.Device.RenderState.DestinationBlend;
                bool oldSeparateAlphaBlendEnabled = base.Device.RenderState.SeparateAlphaBlendEnabled;
                CompareFunction oldAlphaFunction = base.Device.RenderState.AlphaFunction;

                for (int i = 0; i < m_batches.Count; i++)
                {
                    SpriteBatch batch = (SpriteBatch)m_batches[i];
                    Texture2D tex = (Texture2D)m_textures[i];

                    // Additive blending only brightens. Each element is its own Begin/End pair, so
                    // it is drawn at End.
                    batch.Begin(SpriteBlendMode.Additive, SpriteSortMode.Deferred, SaveStateMode.None);
                    // Below -0.4 the flare uses full colours. Between -0.4 and 0 it fades as the
                    // view levels out.
                    if (camDir.Y < -0.4f)
                    {
                        // Each element is centred on screen and shifted along camDir by its
                        // postition entry. On 800x600 with size 196, postition -496 and camDir
                        // (0.3, -0.5): x = 302 + (int)(-148.8) = 154, y = 202 + 248 = 450.
                        batch.Draw(tex, new Rectangle(
                            (int)(base.Device.Viewport.Width / 2 - (size[i] / 2)) + (int)(postition[i] * camDir.X),
                            (int)(base.Device.Viewport.Height / 2 - size[i] / 2) + (int)(postition[i] * camDir.Y),
                            size[i],
                            size[i]), color[i]);
                    }
                    else
                    {
                        // camDir.Y lies in [-0.4, 0) here, so alpha runs from 0 to 100. For
                        // example, Y = -0.2 gives 50, red 255 becomes 205, and al becomes 100.
                        byte alpha = (byte)((0.4f + camDir.Y) * 250);
                        // The byte subtraction is done in int. Clamping at 0 stops a dark channel
                        // from wrapping to a large byte.
                        byte red = (byte)System.Math.Max(0, color[i].R - alpha);
                        byte green = (byte)System.Math.Max(0, color[i].G - alpha);
                        byte blue = (byte)System.Math.Max(0, color[i].B - alpha);
                        // al is in (50, 150], independent of the 180 in color[i]. At the -0.4
                        // border it jumps from 180 to 150.
                        byte al = (byte)(150 - alpha);

                        Color newColor = new Color(red, green, blue, al);

                        batch.Draw(tex, new Rectangle(
                            (int)(base.Device.Viewport.Width / 2 - (size[i] / 2)) + (int)(postition[i] * camDir.X),
                            (int)(base.Device.Viewport.Height / 2 - size[i] / 2) + (int)(postition[i] * camDir.Y),
                            size[i],
                            size[i]), newColor);
                    }

                    batch.End();
                }

                // States are restored only inside this branch, because no sprite batch ran
                // otherwise.
                base.Device.RenderState.CullMode = oldCullMode;
                base.Device.RenderState.DepthBufferEnable = oldDepthBufferEnable;
                base.Device.RenderState.AlphaBlendEnable = oldAlphaBlendEnable;
                base.Device.RenderState.AlphaTestEnable = oldAlphaTestEnabled;
                base.Device.RenderState.SourceBlend = oldSourceBlend;
                base.Device.RenderState.DestinationBlend = oldDestinationBlend;
                base.Device.RenderState.SeparateAlphaBlendEnabled = oldSeparateAlphaBlendEnabled;
                base.Device.RenderState.AlphaFunction = oldAlphaFunction;
            }

            base.Render(renderMode, transforms, currentCamera);
        }
    }

    /// <summary>
    /// Base lightsource used by Simply 
    /// Implements IStateSerializable, a Simply Studio transaction framework interface
    /// </summary>
    [DataContractAttribute()]
    public class SimplyLightSourceEntity : LightSourceEntity, IStateSerializable
    {
        public SimplyLightSourceEntity()
        {
        }

        #region Methods

        /// <summary>
        ///  Serialize the lightsource, i.e. convert into something our server understands
        /// </summary>
        public void Serialize(System.Xml.XmlWriter xw)
        {
            // The entity is converted to its proxy type and that proxy is written as XML.
            EvdeMex.Xml.SimplySerializer.Instance.Serialize<Microsoft.Robotics.Simulation.Engine.Proxy.LightSourceEntity>(xw, (Microsoft.Robotics.Simulation.Engine.Proxy.LightSourceEntity)Dss.Transforms.TransformSimulationEngine.Transforms.Microsoft_Robotics_Simulation_Engine_LightSourceEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_LightSourceEntity(this));
        }
        #endregion
    }

    /// <summary>
    /// Normal mapped entity
    /// </summary>
    [DataContractAttribute]
    public class SimplyNormalMappedEntity : SimplySingleShapeEntity
    {
        /// <summary>
        /// Shared by all instances. The constructor copies it into State.Assets.Effect, so a change
        /// only affects entities constructed afterwards.
        /// </summary>
        static String s_shader = "SpecularBump.fx";
        Texture2D m_bumpmap;
        String m_normalmap_name;

        public SimplyNormalMappedEntity()
        {
        }

        /// <summary>
        /// Constructs a normal mapped entity
        /// </summary>
        /// <param name="name">The entity name</param>
        /// <param name="texture">The color texture</param>
        /// <param name="normalmap">The normal map</param>
        /// <param name="mesh">The mesh to be rendered</param>
        /// <param name="shape">The collision shape</param>
        /// <param name="position">The position</param>
        public SimplyNormalMappedEntity(String name, String texture, String normalmap, String mesh, Shape shape, Microsoft.Robotics.PhysicalModel.Vector3 position)
            : base(shape, position)
        {
            m_normalmap_name = normalmap;
            State.Name = name;
            State.Assets.DefaultTexture = texture;
            State.Assets.Effect = s_shader;
            State.Assets.Mesh = mesh;
        }

        /// <summary>
        /// Initializes the entity
        /// </summary>
        /// <param name="device">The device</param>
        /// <param name="physicsEngine">The physics engine used</param>
        public override void Initialize(GraphicsDevice device, PhysicsEngine physicsEngine)
        {
            // The normal map is loaded before base initialization and must be a 2D texture for the
            // cast.
            m_bumpmap = (Texture2D)SimulationEngine.ResourceCache.CreateTextureFromFile(device, m_normalmap_name);
            base.Initialize(device, physicsEngine);
        }

        /// <summary>
        /// Renders the entity
        /// </summary>
        /// <param name="renderMode">The rendering mode used to render the entity</param>
        /// <param name="transforms">Transformations to apply</param>
        /// <param name="currentCamera">The current camera rendering the entity</param>
        public override void Render(VisualEntity.RenderMode renderMode, MatrixTransforms transforms, CameraEntity currentCamera)
        {

            // The effect must declare these parameters, or GetParameter fails. They are set on
            // every Render because the camera moves. This one receives the inverse of the view
            // matrix only, i.e. the camera-to-world transform.
            Effect.GetParameter("worldViewInvMatrix").SetValue(
                Microsoft.Xna.Framework.Matrix.Invert(currentCamera.ViewMatrix));

            Effect.GetParameter("bumpTexture").SetValue(m_bumpmap);

            base.Render(renderMode, transforms, currentCamera);
        }

        /// <summary>
        /// Sets the default shader for normal mapped entities (if others are loaded
        /// mapping with the supllied shader will not work internally)
        /// </summary>
        public static void SetDefaultShader(string shader)
        {
            // Entities already constructed keep the effect they copied.
            s_shader = shader;
        }
    }

    /// <summary>
    /// Normal mapped trimesh entity
    /// </summary>
    [DataContractAttribute]
    public class SimplyNormalMappedTriangleMesh : SerializableTriangleMeshEnvironmentEntity
    {
        static String s_shader = "SpecularBump.fx";
        Texture2D m_bumpmap;
        String m_normalmap_name;

        public SimplyNormalMappedTriangleMesh()
        {
        }

        /// <summary>
        /// Creates a normal mapped trimesh from a mesh, a normal map and a position
        /// </summary>
        public SimplyNormalMappedTriangleMesh(Microsoft.Robotics.PhysicalModel.Vector3 position, String mesh, String normalmap)
            : base(position, mesh, null/*no collision shape*/)
        {
            m_normalmap_name = normalmap;
            // The static shader is copied at construction. Changing it later affects only entities
            // constructed afterwards.
            State.Assets.Effect = s_shader;
        }

        /// <summary>
        /// Initializes the entity
        /// </summary>
        public override void Initialize(GraphicsDevice device, PhysicsEngine physicsEngine)
        {
            m_bumpmap = (Texture2D)SimulationEngine.ResourceCache.CreateTextureFromFile(device, m_normalmap_name);
            base.Initialize(device, physicsEngine);
        }

        /// <summary>
        /// Renders the trimesh
        /// </summary>
        public override void Render(VisualEntity.RenderMode renderMode, MatrixTransforms transforms, CameraEntity currentCamera)
        {
            // This parameter receives the inverse of the view matrix only, recomputed for each
            // render.
            Effect.GetParameter("worldViewInvMatrix").SetValue(
                Microsoft.Xna.Framework.Matrix.Invert(currentCamera.ViewMatrix));

            
            Effect.GetParameter("bumpTexture").SetValue(m_bumpmap);

            base.Render(renderMode, transforms, currentCamera);
        }

        /// <summary>
        /// Sets the default shader for normal mapped entities (if others are loaded mapping with the supllied shader will not work internally)
        /// </summary>
        public static void SetDefaultShader(string shader)
        {
            s_shader = shader;
        }
    }

    /// <summary>
    /// Entity with single shape and a golden shine
    /// </summary>
    [DataContractAttribute]
    public class SimplyNormalMappedGoldenEntity : SimplySingleShapeEntity
    {
        Texture2D m_bumpmap;
        String m_normalmap_name;

        public SimplyNormalMappedGoldenEntity()
        {
        }

        /// <summary>
        /// Constructs a new "Golden" normal mapped entity. Keep in mind that only certain Shapes can be used as a constructor value because some of the shapes are simply not available
        /// (Compounds, Meshes, SphereMatrix and Differential Heightfield.
        /// </summary>
        public SimplyNormalMappedGoldenEntity(String name, String texture, String normalmap, String mesh, Shape shape, Microsoft.Robotics.PhysicalModel.Vector3 position)
            : base(shape, position)
        {
            m_normalmap_name = normalmap;
            State.Name = name;
            State.Assets.DefaultTexture = texture;
            // This effect name is fixed; SetDefaultShader from the other classes does not affect
            // it.
            State.Assets.Effect = "GoldenShine.fx";
            State.Assets.Mesh = mesh;
            
        }

        /// <summary>
        /// Initializes the entity
        /// </summary>
        public override void Initialize(GraphicsDevice device, PhysicsEngine physicsEngine)
        {
            m_bumpmap = (Texture2D)SimulationEngine.ResourceCache.CreateTextureFromFile(device, m_normalmap_name);
            base.Initialize(device, physicsEngine);
        }

        /// <summary>
        /// Loads a bump (=normal) map and renders the entity
        /// </summary>
        public override void Render(VisualEntity.RenderMode renderMode, MatrixTransforms transforms, CameraEntity currentCamera)
        {
            Microsoft.Xna.Framework.Vector3 rot = Rotation;

            rot.Y = rot.Y + 0.1f;
            
            Effect.GetParameter("bumpTexture").SetValue(m_bumpmap);
            // This effect gets the plain view matrix, not its inverse.
            Effect.GetParameter("worldViewMatrix").SetValue(currentCamera.ViewMatrix);

            base.Render(renderMode, transforms, currentCamera);
        }
    }

    /// <summary>
    /// A normal mapped plane (heightfield)
    /// </summary>
    [DataContractAttribute]
    public class SimplyNormalMappedPlane : SimplyHeightFieldEntity
    {
        Texture2D m_bumpmap;
        String m_normalmap_name;

        public SimplyNormalMappedPlane()
        {
        }

        /// <summary>
        /// Constructs a normal mapped plane from texture (color), normalmap and a material
        /// </summary>
        public SimplyNormalMappedPlane(String name, String texture, String normalmap, MaterialProperties material)
            : base(name, texture, material)
        {
            m_normalmap_name = normalmap;
            State.Name = name;
            // This uses a fixed effect name, not the shader set through SetDefaultShader.
            State.Assets.Effect = "SpecularBump.fx";
        }

        /// <summary>
        /// Initializes the plane
        /// </summary>
        public override void Initialize(GraphicsDevice device, PhysicsEngine physicsEngine)
        {
            m_bumpmap = (Texture2D)SimulationEngine.ResourceCache.CreateTextureFromFile(device, m_normalmap_name);
            base.Initialize(device, physicsEngine);
        }

        /// <summary>
        /// Updates the plane and sets the normal map
        /// </summary>
        public override void Update(FrameUpdate update)
        {
            // The normal map is bound during Update, so the effect already holds it when Render
            // runs in the same frame.
            Effect.GetParameter("bumpTexture").SetValue(m_bumpmap);
            base.Update(update);
        }

        /// <summary>
        /// Renders the plane
        /// </summary>
        public override void Render(VisualEntity.RenderMode renderMode, MatrixTransforms transforms, CameraEntity currentCamera)
        {
            // This parameter receives the inverse of the view matrix only.
            Effect.GetParameter("worldViewProjInvMatrix").SetValue(
                Microsoft.Xna.Framework.Matrix.Invert(currentCamera.ViewMatrix));

            base.Render(renderMode, transforms, currentCamera);
        }
    }

    /// <summary>
    /// Special sky entity implements IStateSerializable a Simply Studio interface to be serialized accordingly
    /// </summary>
    [DataContractAttribute()]
    public class SimplySkyEntity : SkyEntity, IStateSerializable, ISimplySky
    {
        float m_fog_start;
        float m_fog_end;

        /// <summary>
        ///  Construct a SimplySkyEntity
        /// </summary>
        public SimplySkyEntity()
        {
        }

        /// <summary>
        /// Simple constructor
        /// </summary>
        public SimplySkyEntity(String visualCubeTextureFile, String lightningCubeTextureFile)
            : base(visualCubeTextureFile, lightningCubeTextureFile)
        {
        }

        #region Methods


        /// <summary>
        ///  Serialize the sky, i.e. convert it into something our Simply Server understands
        /// </summary>
        public void Serialize(System.Xml.XmlWriter xw)
        {
            Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity sky = (Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity)Dss.Transforms.TransformSimulationEngine.Transforms.Microsoft_Robotics_Simulation_Engine_SkyEntity_TO_Microsoft_Robotics_Simulation_Engine_Proxy_SkyEntity(this);
            
            // These overwrite whatever fog values the transform produced, so the serialized sky
            // carries SimpleFogStart and SimpleFogEnd.
            sky.FogStart = this.SimpleFogStart;
            sky.FogEnd = this.SimpleFogEnd;

            EvdeMex.Xml.SimplySerializer.Instance.Serialize<Microsoft.Robotics.Simulation.Engine.Proxy.SkyEntity>(xw, sky);
        }
        #endregion

        #region Properties

        /// <summary>
        /// Simply Sky Visual Fog Start Value
        /// </summary>
        [DataMemberAttribute]
        public float SimpleFogStart
        {
            get { return m_fog_start; }
            set { m_fog_start = value; }
        }

        /// <summary>
        /// Simply Sky Visual Fog End Value
        /// </summary>
        [DataMemberAttribute]
        public float SimpleFogEnd
        {
            get { return m_fog_end; }
            set { m_fog_end = value; }
        }
        #endregion
    }

    /// <summary>
    /// An entity constructed from a single shape with a glass shader
    /// </summary>
    [DataContractAttribute]
    public class GlassEntity : SimplySingleShapeEntity
    {
        Texture rainbow;

        public GlassEntity()
        {
        }

        /// <summary>
        /// Constructs a glass entity from a shape and a position
        /// </summary>
        public GlassEntity(Shape shape, Microsoft.Robotics.PhysicalModel.Vector3 position)
            : base(shape, position)
        {
            State.Name = "GlassEntity";
            State.Assets.DefaultTexture = "sky.dds";
            State.Assets.Effect = "Glass.fx";
            // Alpha blending is needed for the glass look, and the glass casts no shadow.
            Flags |= VisualEntityProperties.UsesAlphaBlending;
            Flags |= VisualEntityProperties.NoShadow;
        }

        /// <summary>
        /// Initializes the entity
        /// </summary>
        public override void Initialize(GraphicsDevice device, PhysicsEngine physicsEngine)
        {
            rainbow = SimulationEngine.ResourceCache.CreateTextureFromFile(device, "Rainbow.tga");
            base.Initialize(device, physicsEngine);
        }

        /// <summary>
        /// Updates the entity
        /// </summary>
        public override void Update(FrameUpdate update)
        {
            // The rainbow texture is bound in Update, ahead of Render in the same frame.
            Effect.GetParameter("Rainbow_Tex").SetValue(rainbow);
            base.Update(update);
        }

        /// <summary>
        /// Renders the entity and restores device state
        /// </summary>
        public override void Render(VisualEntity.RenderMode renderMode, MatrixTransforms transforms, CameraEntity currentCamera)
        {
            // Alpha blending is on only while the base draws. Afterwards it is set to false
            // regardless of its earlier value.
            Device.RenderState.AlphaBlendEnable = true;
            base.Render(renderMode, transforms, currentCamera);
            Device.RenderState.AlphaBlendEnable = false;
        }
    }

    /// <summary>
    /// An entity made from a trimesh with a translucent shader
    /// </summary>
    [DataContractAttribute]
    public class SimplyTranslucentEntity : SerializableTriangleMeshEnvironmentEntity
    {
        float alpha;

        public SimplyTranslucentEntity()
        {
        }

        /// <summary>
        /// Constructs a translucent entity from a mesh and a position
        /// </summary>
        public SimplyTranslucentEntity(String name, String mesh, Microsoft.Robotics.PhysicalModel.Vector3 iPos)
            : base(iPos, mesh, null)
        {
            State.Name = name;
            State.Assets.Effect = "TranslucentEntity.fx";
            // Entities made with the parameterless constructor start with alpha at 0 instead.
            alpha = 1.0f;
        }

        /// <summary>
        /// Decreases the level of translucency per frame rendered (for fading purposes) and renders the entity
        /// </summary>
        public override void Render(VisualEntity.RenderMode renderMode, MatrixTransforms transforms, CameraEntity currentCamera)
        {
            //ramp alpha down
            alpha -= 0.0001f;

            // alpha drops by 0.0001 per Render call, not per unit of time, and has no lower bound.
            // From 1.0 it reaches 0 after 10000 calls and then goes negative.
            Effect.GetParameter("alphaValue").SetValue(alpha);
            base.Render(renderMode, transforms, currentCamera);
        }
    }
}
