/*
 * Holds the contract URI that the contact box control service declares through its Contract
 * attribute.
 */
using Microsoft.Dss.Core.Attributes;

namespace EvdeMex.Robotics.Controls.AbstractContactBox
{
	public sealed class Contract
	{
		[DataMemberAttribute]
		public const string Identifier = "http://www.evdemex.net/robotics/controls/2008/12/abstractcontactbox.html";
	}
}
