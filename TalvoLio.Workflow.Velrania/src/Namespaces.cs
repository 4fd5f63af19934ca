// Namespaces that files of this part bring in with a using directive but from which they use no
// type of this build (they are not in the first commit). Declared here, empty, so that those using
// directives stay valid. The one type SubscribePortal takes from TalvoLio.Service.Sms.MO,
// ChargedStatus, is in ChargedStatus.cs.

namespace TalvoLio.Data.Interfaces { }

namespace TalvoLio.Service.Sms.MO { }
