/*
 * Declares a camera sprite proxy type under this contract that keeps no state of its own, so every
 * copy, clone and serialization override forwards to CameraSprite.
 */
using W3C.Soap;
using System;
using Microsoft.Ccr.Core;
using Microsoft.Dss.Base;
using Microsoft.Dss.Core;
using Microsoft.Dss.Core.Attributes;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.ServiceModel.DsspServiceBase;
using W3C.Soap;
using System.IO;
using System.Xml.Serialization;
using Microsoft.Robotics.Simulation.Proxy;
using EvdeMex.Robotics.Reconstruction.Entities.Proxy;

namespace EvdeMex.Robotics.Reconstruction.Entities.Proxy
{
    [XmlRoot("SimplyNoisyRTCamera", Namespace = "http://contracts.example/robotics/2009/04/reconstruction/entities.html")]
    [DataContract(Namespace = "http://contracts.example/robotics/2009/04/reconstruction/entities.html")]
    public class SimplyNoisyRTCamera : Microsoft.Robotics.Simulation.Engine.Proxy.CameraSprite, IDssSerializable, ICloneable    {
        public SimplyNoisyRTCamera() : base()
        {
        }

        public override void CopyTo (IDssSerializable target)
        {
            base.CopyTo (target);
            // The cast fails with InvalidCastException when target is another type; the base
            // fields were copied before the failure.
            SimplyNoisyRTCamera targetCopy = (SimplyNoisyRTCamera)target;
        }

        public override object Clone ()
        {
            // Creating the concrete type first keeps the clone a SimplyNoisyRTCamera; base.CopyTo
            // supplies all of its fields.
            SimplyNoisyRTCamera targetCopy = new SimplyNoisyRTCamera();
            base.CopyTo(targetCopy);
            return targetCopy;
        }

        public override void Serialize(System.IO.BinaryWriter writer)
        {
            // The binary layout is identical to CameraSprite's, with nothing appended.
            base.Serialize(writer);
        }

        public override object Deserialize(System.IO.BinaryReader reader)
        {
            base.Deserialize(reader);
            return this;
        }
    }
}
