// Makes EF's own resources reachable on Mono before this context reads its
// model (see EntityFrameworkResources).
namespace TalvoLio.Data.Ping
{
    public partial class PingEntities
    {
        static PingEntities()
        {
            EntityFrameworkResources.Register();
        }
    }
}
