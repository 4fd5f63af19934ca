/*
 * An empty response type that has only a parameterless constructor and carries no data.
 */
namespace TalvoLio.Service.Fendalio.DataContract.Renewal
{
    public class resultRequestResponse
    {
        public resultRequestResponse()
        {
        }
        
    }
}
