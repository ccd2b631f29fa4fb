// Stand-in for the host web runtime: namespaces that the screens' using lines name but whose
// types they do not use. A namespace reaches another assembly only through a type in it.
namespace Plf.ITK.Ramco.Callout { internal static class NamespaceMarker { } }
namespace Plf.Itk.Ramco.Esk { internal static class NamespaceMarker { } }
namespace Plf.Itk.Utility.Framework { internal static class NamespaceMarker { } }
namespace Plf.itk.Framework.Ramco { internal static class NamespaceMarker { } }
namespace Plf.Ramco.WebCallout { internal static class NamespaceMarker { } }
namespace Plf.Ui.Ramco.UXProfile { internal static class NamespaceMarker { } }
namespace Plf.Ui.Ramco.Utility.HttpProxy { internal static class NamespaceMarker { } }
namespace Plf.Ui.Ramco.Utility.Manager { internal static class NamespaceMarker { } }
namespace Ramco.VW.RT.Web.Core.CallOut { internal static class NamespaceMarker { } }
namespace Ramco.VW.RT.Web.Core.ILBOClient { internal static class NamespaceMarker { } }
namespace Ramco.VW.RT.Web.Core.Controls.Dialog { internal static class NamespaceMarker { } }
namespace Ramco.VW.RT.Web.Core.Controls.Document { internal static class NamespaceMarker { } }
namespace Ramco.VW.RT.Web.Core.Controls.FileManager { internal static class NamespaceMarker { } }
namespace Ramco.VW.RT.Web.Core.Controls.Profiler { internal static class NamespaceMarker { } }
namespace Ramco.VW.RT.Web.Core.Controls.Scheduler { internal static class NamespaceMarker { } }
namespace Ramco.VW.RT.Web.Core.Controls.SectionWindow { internal static class NamespaceMarker { } }
namespace Ramco.VW.RT.Web.Core.Controls.Spinner { internal static class NamespaceMarker { } }
namespace Ramco.VW.RT.Web.Core.Controls.TreeView { internal static class NamespaceMarker { } }
namespace Ramco.VW.RT.Web.FW.SL { internal static class NamespaceMarker { } }
namespace Ramco.VW.RT.Web.RTControls.Core { internal static class NamespaceMarker { } }
