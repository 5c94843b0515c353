namespace EvdeMex.Security
{
    /// <summary>
    /// An axis of the world
    /// </summary>
    public enum Axis
    {
        /// <summary>
        /// Declared order gives X = 0, Y = 1, Z = 2.
        /// </summary>
        X,
        Y,
        Z
    }
}
