using System.Windows.Forms;

namespace EvdeMex.Robotics.Controls.AbstractAnalogBar
{
    /// <summary>
    /// Orientations of the analog bar
    /// </summary>
    public enum Direction
    {
        /// <summary>
        /// As value 0, this is what an unset Direction holds.
        /// </summary>
        Horizontal,
        Vertical
    }
}
