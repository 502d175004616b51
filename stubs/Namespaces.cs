// Stand-in for the namespaces of the controller maker's library that TelveTra.cs names but takes nothing from.
namespace oSafety { }
namespace oSHelpers { }
namespace Gina.SF_Modules.Lib.Math { }
namespace Gina.SF_Modules.Motion.MC { }
namespace Gina.SF_Modules.Motion.Position { }
namespace Gina.SF_Modules.Motion.HomePosition { }
namespace Gina.SF_Modules.Motion.Status { }
namespace Gina.SF_Modules.Devices.Miscellaneous { }
namespace Gina.SF_Modules.Supervision.SequenceControl { }
namespace Gina.SF_Modules.Lib.Sorting { }
namespace Gina.SF_Modules.PV3.ZeroSpeedMonitoring { }
namespace Gina.SF_Modules.IO.FBI_2_PSIOLink { }
