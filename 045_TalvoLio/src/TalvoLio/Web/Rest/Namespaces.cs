// Namespaces that files of this part bring in with a using directive but from which they use no
// type (the types they held are not in the first commit, or the files no longer need them). They
// are declared here, empty, so that those using directives stay valid.
// Not declared on purpose: TalvoLio.Web.Rest.Resources. Declared, it would hide the namespace
// Resources (App_GlobalResources) from the "Resources.Strings..." references of the controllers.

namespace TalvoLio.Web.Rest._Controllers { }

namespace TalvoLio.Web.Rest.Services { }

namespace TalvoLio.Web.Rest.ActionFilters { }

namespace TalvoLio.Web.Rest.ActionResults { }

namespace TalvoLio.Web.Mvc.ActionFilters { }

namespace TalvoLio.Web.Models { }

namespace TalvoLio.Web.Properties { }

namespace TalvoLio.Data.Rest.ViewModel { }

namespace TalvoLio.Data.Helpers { }

namespace TalvoLio.Data.Dtvas { }

namespace TalvoLio.Data.Constants { }

namespace TalvoLio.Data.MTN { }

namespace TalvoLio.Data.Interfaces { }

namespace TalvoLio.Helpers.Constants { }

namespace TalvoLio.Workflow.Core { }

namespace TalvoLio.Workflow.Factories { }

namespace TalvoLio.Workflow.Charging { }

namespace TalvoLio.Service.Charging.Common { }

// Portal.PingHandsetDetection.Mobile: brought in by three controllers; the handset detection
// itself (namespace PingHandsetDetection) is part 001's.
namespace Portal.PingHandsetDetection.Mobile { }
