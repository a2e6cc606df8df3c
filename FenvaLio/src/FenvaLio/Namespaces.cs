// Namespaces the add-in's files import and that hold none of the add-in's types in this build.
namespace ExternalDTO.Api { }
namespace ElveNix.Api.v3 { }
namespace FenvaLio.BusinessLogic { }
namespace FenvaLio.Drivers { }
namespace FenvaLio.Integration.ExternalAccess { }
namespace FenvaLio.Properties { }
namespace FenvaLio.Resources { }
namespace FenvaLio.Validation { }
namespace Microsoft.VisualStudio.Tools.Applications.Runtime { }
