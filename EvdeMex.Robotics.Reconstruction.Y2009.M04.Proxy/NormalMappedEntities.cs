namespace EvdeMex.Robotics.Reconstruction.Entities.Proxy
{
    using System.Security.Permissions;
    using Microsoft.Dss.Core.Attributes;
    using Microsoft.Dss.ServiceModel.Dssp;
    using Microsoft.Dss.ServiceModel.DsspServiceBase;
    using Microsoft.Robotics.PhysicalModel;
    using W3C.Soap;
    using Microsoft.Dss.Core;
    using Microsoft.Dss.Core.Transforms;
    using proxy = Microsoft.Robotics.Simulation.Engine.Proxy;


}
