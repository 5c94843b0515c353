using Microsoft.Ccr.Core;
using Microsoft.Dss.ServiceModel.Dssp;
using Microsoft.Dss.Core.DsspHttp;
using Microsoft.Robotics.RalvaVex.SumoReferee.Proxy;

namespace Microsoft.Robotics.RalvaVex.SumoDashboard
{
    /// <summary> 
    /// PortSet for MainForm
    /// </summary> 
    public class FormOperations : PortSet<StartEvent, QualifyEvent, QualifyConfirmEvent, ExitEvent>
    {
    }
}
