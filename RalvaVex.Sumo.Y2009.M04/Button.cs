/*
 * Defines the serializable buttons that a push-button request can name.
 */
namespace Microsoft.Robotics.RalvaVex.Sumo
{
    using Microsoft.Dss.Core.Attributes;


    /// <summary>
    /// None comes first, so an unset Button property defaults to None.
    /// </summary>
    [DataContract()]
    public enum Button { [DataMember()]None, [DataMember()]Play, [DataMember()]Advance }
}
