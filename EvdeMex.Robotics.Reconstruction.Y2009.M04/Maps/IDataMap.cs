using EvdeMex.Robotics.Common;

namespace EvdeMex.Robotics.Reconstruction.Maps
{
    /// <summary>
    /// Data laid over the world: a value for each world position
    /// </summary>
    public interface IDataMap
    {
        /// <summary>
        /// Places the map in the world: origin position, world size of one map cell, source file
        /// and how the map covers the world.
        /// </summary>
        void Load(SimplyVector position, float scale, string file, SimplyDataMapMode mode);

        /// <summary>
        /// The value at a world position; its type depends on the map.
        /// </summary>
        object GetValue(SimplyVector position);
    }
}
