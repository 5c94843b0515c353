using Microsoft.Robotics.PhysicalModel;

namespace EvdeMex.Robotics.Reconstruction.Common
{
    /// <summary>
    /// An entity whose textures and material colours can be changed (by scripts)
    /// </summary>
    public interface SimplyMaterializableEntity
    {
        /// <summary>
        /// Replaces the texture in slot tIndex of mesh mIndex with the texture loaded from file.
        /// </summary>
        void ChangeMaterialAt(int mIndex, int tIndex, string file);

        /// <summary>
        /// The index selects a rendering material; colour setters below use the same index.
        /// </summary>
        void ChangeAmbientAt(int index, ColorValue color);

        void ChangeDiffuseAt(int index, ColorValue color);

        void ChangeSpecularAt(int index, ColorValue color);

        ColorValue GetAmbientAt(int i);
    }
}
