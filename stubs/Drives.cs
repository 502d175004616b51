// Stand-in for the drives on the openSAFETY network: what each drive sends, filled by the example and the tests.
using System.Collections.Generic;

namespace Gina.SF_Modules.Ossdv3 {
    public static class Drives {
        /// <summary>
        /// 4-byte values keyed by (profile ID, instance ID, function set ID)
        /// </summary>
        public static readonly Dictionary<(byte, short, byte), int> Values4Byte = new();
        /// <summary>
        /// Status bytes keyed by (profile ID, instance ID, status ID)
        /// </summary>
        public static readonly Dictionary<(byte, short, byte), byte> StatusBytes = new();
    }
}
