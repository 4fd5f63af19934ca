/*
 * Contract for request types that can render themselves as a string.
 */
namespace TalvoLio.Service.GalviTo
{
    public interface IRequest
    {
        string GetStringFromRequest();
    }
}
