// Stand-in for XNA's graphics (Microsoft.Xna.Framework.Graphics): a renderer is not rebuilt. The device keeps
// its render states and viewport and draws nothing; textures keep their size. Written from the project's calls.
using System;
using System.Collections.Generic;

namespace Microsoft.Xna.Framework.Graphics
{
    /// <summary>
    /// Keeps what the project sets and reads (render states, viewport size, texture sizes, effect
    /// parameter values) and checks that sprite drawing falls between Begin and End, but draws
    /// nothing.
    /// </summary>
    public enum CullMode { None, CullClockwiseFace, CullCounterClockwiseFace }
    public enum Blend { Zero, One, SourceAlpha, InverseSourceAlpha }
    public enum BlendFunction { Add, Subtract, ReverseSubtract, Min, Max }
    public enum CompareFunction { Always, Never, Less, LessEqual, Equal, GreaterEqual, Greater, NotEqual }
    public enum SpriteBlendMode { None, AlphaBlend, Additive }
    public enum SpriteSortMode { Deferred, Immediate, Texture, BackToFront, FrontToBack }
    public enum SaveStateMode { None, SaveState }

    public struct Viewport
    {
        public int Width;
        public int Height;
    }

    public class RenderState
    {
        /// <summary>
        /// This starts as None, the enum's first value, whereas a new XNA device starts with
        /// CullCounterClockwiseFace.
        /// </summary>
        public CullMode CullMode;
        public bool DepthBufferEnable = true;
        public bool AlphaBlendEnable;
        public bool AlphaTestEnable;
        public Blend SourceBlend = Blend.One;
        public Blend DestinationBlend = Blend.Zero;
        public bool SeparateAlphaBlendEnabled;
        public CompareFunction AlphaFunction;
        public BlendFunction BlendFunction;
        public BlendFunction AlphaBlendOperation;
        public Blend AlphaDestinationBlend = Blend.Zero;
        public Blend AlphaSourceBlend = Blend.One;
    }

    /// <summary>A device that draws nothing.</summary>
    public class GraphicsDevice : IDisposable
    {
        readonly RenderState _renderState = new RenderState();
        Viewport _viewport;

        public GraphicsDevice(int width, int height)
        {
            _viewport.Width = width;
            _viewport.Height = height;
        }

        public Viewport Viewport
        {
            get { return _viewport; }
        }

        public RenderState RenderState
        {
            get { return _renderState; }
        }

        public void Dispose()
        {
        }
    }

    public abstract class Texture : IDisposable
    {
        public string Name { get; set; }

        public void Dispose()
        {
        }
    }

    public class Texture2D : Texture
    {
        public Texture2D(GraphicsDevice device, int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; private set; }
        public int Height { get; private set; }
    }

    public class Texture3D : Texture
    {
    }

    /// <summary>Keeps the values set on an effect's parameter.</summary>
    public class EffectParameter
    {
        public string Name { get; internal set; }
        public object Value { get; private set; }

        public void SetValue(float value)
        {
            Value = value;
        }

        public void SetValue(Matrix value)
        {
            Value = value;
        }

        public void SetValue(Texture value)
        {
            Value = value;
        }
    }

    /// <summary>A compiled shader: here only its named parameters.</summary>
    public class Effect
    {
        readonly Dictionary<string, EffectParameter> _parameters = new Dictionary<string, EffectParameter>();

        public Effect(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public EffectParameter GetParameter(string name)
        {
            lock (_parameters)
            {
                EffectParameter parameter;
                if (!_parameters.TryGetValue(name, out parameter))
                {
                    parameter = new EffectParameter();
                    parameter.Name = name;
                    _parameters.Add(name, parameter);
                }
                return parameter;
            }
        }
    }

    public class SpriteFont
    {
        public Vector2 MeasureString(string text)
        {
            // Every character counts as 8 by 16, so "abc" gives (24, 16) and null gives (0, 16);
            // XNA's SpriteFont measures each glyph and throws ArgumentNullException for null text.
            return new Vector2(8 * (text == null ? 0 : text.Length), 16);
        }
    }

    /// <summary>Draws nothing; checks that drawing happens between Begin and End.</summary>
    public class SpriteBatch : IDisposable
    {
        bool _begun;

        public SpriteBatch(GraphicsDevice device)
        {
            if (device == null)
            {
                throw new ArgumentNullException("device");
            }
        }

        public void Begin(SpriteBlendMode blendMode, SpriteSortMode sortMode, SaveStateMode stateMode)
        {
            _begun = true;
        }

        public void Draw(Texture2D texture, Vector2 position, Color color)
        {
            CheckDraw(texture);
        }

        public void Draw(Texture2D texture, Rectangle destination, Color color)
        {
            CheckDraw(texture);
        }

        public void DrawString(SpriteFont font, string text, Vector2 position, Color color)
        {
            CheckDraw(font);
        }

        public void End()
        {
            _begun = false;
        }

        void CheckDraw(object resource)
        {
            if (!_begun)
            {
                throw new InvalidOperationException("Begin must be called before Draw");
            }
            if (resource == null)
            {
                throw new ArgumentNullException("texture");
            }
        }

        public void Dispose()
        {
        }
    }
}
