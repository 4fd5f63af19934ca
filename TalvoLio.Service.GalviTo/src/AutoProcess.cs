/*
 * Declares two WCF service contracts, each exposing one parameterless operation with no return
 * value.
 */
using System.ServiceModel;

namespace TalvoLio.Service.GalviTo
{
    [ServiceContract]
    public interface IRenewal
    {
        [OperationContract]
        void DoWork();
    }

    [ServiceContract]
    public interface IProcessCDR
    {
        [OperationContract]
        void DoProcess();
    }
}
