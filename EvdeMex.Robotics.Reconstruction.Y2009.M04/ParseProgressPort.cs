using Microsoft.Ccr.Core;

namespace EvdeMex.Robotics.Reconstruction
{
    /// <summary>
    /// Insertion of a parsed scene has started: this many entities are being inserted
    /// </summary>
    public class InsertionStart
    {
        private int count;

        public InsertionStart(int count)
        {
            this.count = count;
        }

        /// <summary>
        /// Posted before any ObjectInserted or InsertionError, so a listener knows how many of
        /// those to expect.
        /// </summary>
        public int Count
        {
            get { return this.count; }
        }
    }

    /// <summary>
    /// One entity of the scene has been inserted
    /// </summary>
    public class ObjectInserted
    {
    }

    /// <summary>
    /// One entity of the scene could not be inserted
    /// </summary>
    public class InsertionError
    {
    }

    /// <summary>
    /// Reports the progress of the insertions of a parsed scene
    /// </summary>
    public class ParseProgressPort : PortSet<InsertionStart, ObjectInserted, InsertionError>
    {
    }
}
