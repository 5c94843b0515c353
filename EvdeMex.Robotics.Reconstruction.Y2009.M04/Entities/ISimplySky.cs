namespace EvdeMex.Robotics.Reconstruction.Entities
{
    /// <summary>
    /// A sky with the fog of a Simply scene
    /// </summary>
    public interface ISimplySky
    {
        /// <summary>
        /// Distance at which the fog begins.
        /// </summary>
        float SimpleFogStart { get; set; }

        float SimpleFogEnd { get; set; }
    }
}
