// Namespaces that files of this part bring in with a using directive but from which they use no
// type (the types they held are not in the first commit: the interfaces they name now live in
// TalvoLio.Workflow and TalvoLio.Data.Models). Declared here, empty, so that those using
// directives stay valid.

namespace TalvoLio.Workflow.Models { }
