
using System;
using System.Runtime.InteropServices;

namespace evviria.common {

/// <summary>
/// Native entry points for evviria.common. Every module calls the one native library "evviria".
/// </summary>
internal class BasicTypesModulePINVOKE {
  [DllImport("evviria")]
  internal static extern void delete_Base(HandleRef jarg1);
}

}
