/*
 * Holds the contract URI that the analog box control service declares through its Contract
 * attribute.
 */
using Microsoft.Dss.Core.Attributes;
using W3C.Soap;

namespace EvdeMex.Robotics.Controls.AbstractAnalogBox
{
	public sealed class Contract
	{
		[DataMemberAttribute]
		public const string Identifier = "http://www.evdemex.net/robotics/controls/2008/12/abstractanalogbox.html";
	}
}
