// Namespaces that files of this part bring in with a using directive but from which they use no
// type (they are not in the first commit). Declared here, empty, so that those using directives
// stay valid.

namespace TalvoLio.Web.UI { }
