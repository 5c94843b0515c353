/*
 * Holds the contract identifier that the service's Contract attribute uses.
 */
using System;

namespace Microsoft.Robotics.RalvaVex.RCChallenger
{
    public sealed class Contract
    {
        public const String Identifier = "http://www.robochamps.com/referee/2009/04/rcchallenger.html";
    }
}
