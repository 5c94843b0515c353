// Stand-in for XNA's math types (Microsoft.Xna.Framework): vectors, quaternions and 4x4 matrices with the
// row-vector convention (v * M, translation in the fourth row). Written from the project's calls.
using System;

namespace Microsoft.Xna.Framework
{
    /// <summary>
    /// Supplies the value types with row-vector math: Transform and the matrix product treat a
    /// point as a row, so a translation sits in M41 to M43, and in v * A * B the matrix A acts
    /// first.
    /// </summary>
    [Serializable]
    public struct Vector2
    {
        public float X;
        public float Y;

        public Vector2(float x, float y)
        {
            X = x;
            Y = y;
        }
    }

    [Serializable]
    public struct Vector3
    {
        public float X;
        public float Y;
        public float Z;

        public Vector3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public static Vector3 Zero { get { return new Vector3(); } }
        public static Vector3 Up { get { return new Vector3(0, 1, 0); } }

        public float Length()
        {
            return (float)Math.Sqrt(LengthSquared());
        }

        public float LengthSquared()
        {
            return X * X + Y * Y + Z * Z;
        }

        public void Normalize()
        {
            this = Normalize(this);
        }

        public static Vector3 Normalize(Vector3 value)
        {
            float length = value.Length();
            // A zero-length vector comes back unchanged, so (0,0,0) stays (0,0,0), while XNA's
            // Vector3.Normalize divides by the zero length and gives NaN components; CreateLookAt
            // inherits this when the up vector is parallel to the view direction.
            return length == 0 ? value : value * (1 / length);
        }

        public static Vector3 Cross(Vector3 a, Vector3 b)
        {
            return new Vector3(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        }

        public static float Dot(Vector3 a, Vector3 b)
        {
            return a.X * b.X + a.Y * b.Y + a.Z * b.Z;
        }

        public static float Distance(Vector3 a, Vector3 b)
        {
            return (a - b).Length();
        }

        /// <summary>The point transformed by the matrix (row vector times matrix).</summary>
        public static Vector3 Transform(Vector3 position, Matrix matrix)
        {
            return new Vector3(
                position.X * matrix.M11 + position.Y * matrix.M21 + position.Z * matrix.M31 + matrix.M41,
                position.X * matrix.M12 + position.Y * matrix.M22 + position.Z * matrix.M32 + matrix.M42,
                position.X * matrix.M13 + position.Y * matrix.M23 + position.Z * matrix.M33 + matrix.M43);
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        }

        public static Vector3 operator -(Vector3 a)
        {
            return new Vector3(-a.X, -a.Y, -a.Z);
        }

        public static Vector3 operator *(Vector3 a, float scale)
        {
            return new Vector3(a.X * scale, a.Y * scale, a.Z * scale);
        }

        public override string ToString()
        {
            return string.Format("{{X:{0} Y:{1} Z:{2}}}", X, Y, Z);
        }
    }

    [Serializable]
    public struct Quaternion
    {
        public float X;
        public float Y;
        public float Z;
        public float W;

        public Quaternion(float x, float y, float z, float w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
        }

        public static Quaternion Identity { get { return new Quaternion(0, 0, 0, 1); } }

        public static Quaternion CreateFromAxisAngle(Vector3 axis, float angle)
        {
            float sin = (float)Math.Sin(angle / 2);
            return new Quaternion(axis.X * sin, axis.Y * sin, axis.Z * sin, (float)Math.Cos(angle / 2));
        }

        /// <summary>Yaw about Y, then pitch about X, then roll about Z (radians).</summary>
        public static Quaternion CreateFromYawPitchRoll(float yaw, float pitch, float roll)
        {
            return CreateFromAxisAngle(new Vector3(0, 0, 1), roll) * CreateFromAxisAngle(new Vector3(1, 0, 0), pitch) * CreateFromAxisAngle(new Vector3(0, 1, 0), yaw);
        }

        /// <summary>The rotation of the matrix's upper 3x3 part.</summary>
        public static Quaternion CreateFromRotationMatrix(Matrix m)
        {
            float trace = m.M11 + m.M22 + m.M33;
            Quaternion q;
            if (trace > 0)
            {
                float s = (float)Math.Sqrt(trace + 1) * 2;
                q = new Quaternion((m.M23 - m.M32) / s, (m.M31 - m.M13) / s, (m.M12 - m.M21) / s, s / 4);
            }
            else if (m.M11 >= m.M22 && m.M11 >= m.M33)
            {
                float s = (float)Math.Sqrt(1 + m.M11 - m.M22 - m.M33) * 2;
                q = new Quaternion(s / 4, (m.M12 + m.M21) / s, (m.M13 + m.M31) / s, (m.M23 - m.M32) / s);
            }
            else if (m.M22 > m.M33)
            {
                float s = (float)Math.Sqrt(1 + m.M22 - m.M11 - m.M33) * 2;
                q = new Quaternion((m.M21 + m.M12) / s, s / 4, (m.M32 + m.M23) / s, (m.M31 - m.M13) / s);
            }
            else
            {
                float s = (float)Math.Sqrt(1 + m.M33 - m.M11 - m.M22) * 2;
                q = new Quaternion((m.M31 + m.M13) / s, (m.M32 + m.M23) / s, s / 4, (m.M12 - m.M21) / s);
            }
            return q;
        }

        /// <summary>The rotation a, then b (row-vector order, as matrices multiply).</summary>
        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            // b applied after a: the Hamilton product b * a
            return new Quaternion(
                b.W * a.X + b.X * a.W + b.Y * a.Z - b.Z * a.Y,
                b.W * a.Y - b.X * a.Z + b.Y * a.W + b.Z * a.X,
                b.W * a.Z + b.X * a.Y - b.Y * a.X + b.Z * a.W,
                b.W * a.W - b.X * a.X - b.Y * a.Y - b.Z * a.Z);
        }
    }

    [Serializable]
    public struct Matrix
    {
        public float M11, M12, M13, M14;
        public float M21, M22, M23, M24;
        public float M31, M32, M33, M34;
        public float M41, M42, M43, M44;

        public static Matrix Identity
        {
            get
            {
                Matrix m = new Matrix();
                m.M11 = m.M22 = m.M33 = m.M44 = 1;
                return m;
            }
        }

        public Vector3 Translation
        {
            get { return new Vector3(M41, M42, M43); }
            set
            {
                M41 = value.X;
                M42 = value.Y;
                M43 = value.Z;
            }
        }

        public static Matrix CreateTranslation(float x, float y, float z)
        {
            Matrix m = Identity;
            m.M41 = x;
            m.M42 = y;
            m.M43 = z;
            return m;
        }

        public static Matrix CreateTranslation(Vector3 position)
        {
            return CreateTranslation(position.X, position.Y, position.Z);
        }

        public static Matrix CreateFromQuaternion(Quaternion q)
        {
            Matrix m = Identity;
            m.M11 = 1 - 2 * (q.Y * q.Y + q.Z * q.Z);
            m.M12 = 2 * (q.X * q.Y + q.Z * q.W);
            m.M13 = 2 * (q.X * q.Z - q.Y * q.W);
            m.M21 = 2 * (q.X * q.Y - q.Z * q.W);
            m.M22 = 1 - 2 * (q.X * q.X + q.Z * q.Z);
            m.M23 = 2 * (q.Y * q.Z + q.X * q.W);
            m.M31 = 2 * (q.X * q.Z + q.Y * q.W);
            m.M32 = 2 * (q.Y * q.Z - q.X * q.W);
            m.M33 = 1 - 2 * (q.X * q.X + q.Y * q.Y);
            return m;
        }

        /// <summary>A right-handed view matrix looking from the camera at the target.</summary>
        public static Matrix CreateLookAt(Vector3 cameraPosition, Vector3 cameraTarget, Vector3 cameraUpVector)
        {
            Vector3 z = Vector3.Normalize(cameraPosition - cameraTarget);
            Vector3 x = Vector3.Normalize(Vector3.Cross(cameraUpVector, z));
            Vector3 y = Vector3.Cross(z, x);
            Matrix m = Identity;
            m.M11 = x.X;
            m.M21 = x.Y;
            m.M31 = x.Z;
            m.M12 = y.X;
            m.M22 = y.Y;
            m.M32 = y.Z;
            m.M13 = z.X;
            m.M23 = z.Y;
            m.M33 = z.Z;
            m.M41 = -Vector3.Dot(x, cameraPosition);
            m.M42 = -Vector3.Dot(y, cameraPosition);
            m.M43 = -Vector3.Dot(z, cameraPosition);
            return m;
        }

        public static Matrix Transpose(Matrix m)
        {
            float[] a = m.ToArray();
            float[] t = new float[16];
            for (int row = 0; row < 4; row++)
            {
                for (int column = 0; column < 4; column++)
                {
                    t[column * 4 + row] = a[row * 4 + column];
                }
            }
            return FromArray(t);
        }

        /// <summary>The inverse by Gauss-Jordan elimination (a singular matrix gives zeros).</summary>
        public static Matrix Invert(Matrix m)
        {
            float[] a = m.ToArray();
            float[] inverse = Identity.ToArray();
            for (int column = 0; column < 4; column++)
            {
                int pivot = column;
                for (int row = column + 1; row < 4; row++)
                {
                    if (Math.Abs(a[row * 4 + column]) > Math.Abs(a[pivot * 4 + column]))
                    {
                        pivot = row;
                    }
                }
                // An exactly zero pivot ends the elimination with the all-zero matrix, while XNA's
                // Matrix.Invert divides by a zero determinant and gives infinite or NaN entries; a
                // nearly singular matrix still passes this check.
                if (a[pivot * 4 + column] == 0)
                {
                    return new Matrix();
                }
                for (int k = 0; k < 4; k++)
                {
                    float swap = a[column * 4 + k];
                    a[column * 4 + k] = a[pivot * 4 + k];
                    a[pivot * 4 + k] = swap;
                    swap = inverse[column * 4 + k];
                    inverse[column * 4 + k] = inverse[pivot * 4 + k];
                    inverse[pivot * 4 + k] = swap;
                }
                float divisor = a[column * 4 + column];
                for (int k = 0; k < 4; k++)
                {
                    a[column * 4 + k] /= divisor;
                    inverse[column * 4 + k] /= divisor;
                }
                for (int row = 0; row < 4; row++)
                {
                    float factor = a[row * 4 + column];
                    if (row == column || factor == 0)
                    {
                        continue;
                    }
                    for (int k = 0; k < 4; k++)
                    {
                        a[row * 4 + k] -= factor * a[column * 4 + k];
                        inverse[row * 4 + k] -= factor * inverse[column * 4 + k];
                    }
                }
            }
            return FromArray(inverse);
        }

        public static Matrix operator *(Matrix a, Matrix b)
        {
            float[] x = a.ToArray();
            float[] y = b.ToArray();
            float[] product = new float[16];
            for (int row = 0; row < 4; row++)
            {
                for (int column = 0; column < 4; column++)
                {
                    float sum = 0;
                    for (int k = 0; k < 4; k++)
                    {
                        sum += x[row * 4 + k] * y[k * 4 + column];
                    }
                    product[row * 4 + column] = sum;
                }
            }
            return FromArray(product);
        }

        float[] ToArray()
        {
            return new float[] { M11, M12, M13, M14, M21, M22, M23, M24, M31, M32, M33, M34, M41, M42, M43, M44 };
        }

        static Matrix FromArray(float[] a)
        {
            Matrix m;
            m.M11 = a[0]; m.M12 = a[1]; m.M13 = a[2]; m.M14 = a[3];
            m.M21 = a[4]; m.M22 = a[5]; m.M23 = a[6]; m.M24 = a[7];
            m.M31 = a[8]; m.M32 = a[9]; m.M33 = a[10]; m.M34 = a[11];
            m.M41 = a[12]; m.M42 = a[13]; m.M43 = a[14]; m.M44 = a[15];
            return m;
        }
    }

    [Serializable]
    public struct Color
    {
        public byte R;
        public byte G;
        public byte B;
        public byte A;

        public Color(byte r, byte g, byte b, byte a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public static Color White { get { return new Color(255, 255, 255, 255); } }
    }

    [Serializable]
    public struct Rectangle
    {
        public int X;
        public int Y;
        public int Width;
        public int Height;

        public Rectangle(int x, int y, int width, int height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }
    }
}
