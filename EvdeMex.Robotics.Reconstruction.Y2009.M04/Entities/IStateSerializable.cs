using System.Xml;

namespace EvdeMex.Robotics.Reconstruction.Entities
{
    /// <summary>
    /// An entity that writes its state as the simulation state XML of its proxy
    /// </summary>
    public interface IStateSerializable
    {
        /// <summary>
        /// Writes the proxy form of the entity's state to xw.
        /// </summary>
        void Serialize(XmlWriter xw);
    }
}
