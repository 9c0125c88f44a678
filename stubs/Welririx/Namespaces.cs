// The stand-in for the Welririx host framework: one empty marker class for each namespace that the
// module imports and that holds no type it uses.
namespace Welririx.Core.Business.BusinessLogic { public class NamespaceMarker { } }
namespace Welririx.Core.SystemDomains { public class NamespaceMarker { } }
namespace Welririx.Core.Security { public class NamespaceMarker { } }
namespace Welririx.Core.Reflection { public class NamespaceMarker { } }
namespace Welririx.UI { public class NamespaceMarker { } }
namespace Welririx.UI.Core { public class NamespaceMarker { } }
namespace Welririx.UI.Core.ComponentInfo { public class NamespaceMarker { } }
namespace Welririx.UI.Web.Layout { public class NamespaceMarker { } }
namespace Welririx.UI.Web.Layout.DataControls { public class NamespaceMarker { } }
namespace Welririx.UI.Web.Logical { public class NamespaceMarker { } }
namespace Welririx.Security { public class NamespaceMarker { } }
namespace Welririx.Security.Authentication { public class NamespaceMarker { } }
namespace Welririx.Foundation.Context { public class NamespaceMarker { } }
namespace Welririx.Common { public class NamespaceMarker { } }
namespace Welririx.Utilities.Localization { public class NamespaceMarker { } }
namespace Welririx.MasterData.Metadata { public class NamespaceMarker { } }
namespace Welririx.AssetManagement.UtilityClasses { public class NamespaceMarker { } }
namespace Welririx.AssetManagement.Interfaces { public class NamespaceMarker { } }
namespace Welririx.AssetManagement.Interfaces.Address { public class NamespaceMarker { } }
namespace Welririx.AssetManagement.Helpers { public class NamespaceMarker { } }
namespace Welririx.AssetManagement.GenericUI { public class NamespaceMarker { } }
namespace Welririx.AssetManagement.AddressHelpers { public class NamespaceMarker { } }
