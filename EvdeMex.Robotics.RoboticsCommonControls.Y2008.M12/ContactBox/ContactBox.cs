/*
 * Ties the contact box control to its service contract: a sealed class holds the identifier, and
 * the control returns it from its ServiceContract override.
 */
using Microsoft.Dss.Core.Attributes;
using EvdeMex.Robotics.Controls.AbstractContactBox;

namespace EvdeMex.Robotics.RoboticsCommonControls.ContactBox
{
    public sealed class Contract
    {

        /// <summary>
        /// ContactBoxService's Contract attribute uses this same constant, so the control and its
        /// service name one contract.
        /// </summary>
        [DataMember]
        public const string Identifier = "http://www.evdemex.net/robotics/controls/2008/12/contactbox.html";


    }


    /// <summary>
    /// Contact Box control implementation
    /// </summary>
    public class ContactBox : AbstractContactBox
    {
        /// <summary>
        /// The Service Contract
        /// </summary>
        public override string ServiceContract { get { return Contract.Identifier; } }

    }

}
