// Stand-in for the controller maker's openSAFETY profile block that reads a drive's 4-byte value.
namespace Gina.SF_Modules.Ossdv3 {
    public class SF_oS_PROFILE_IN_4Byte {
        public bool Activate;
        public byte S_ProfileID;
        public short S_InstanceID;
        public byte S_FunctionSetID;
        public bool Ready;
        public int S_VendorIN_4Byte;
        public bool Error;
        public ushort DiagCode;

        public void __coldstart() {
            Activate = false;
            S_ProfileID = 0;
            S_InstanceID = 0;
            S_FunctionSetID = 0;
            Ready = false;
            S_VendorIN_4Byte = 0;
            Error = false;
            DiagCode = 0;
        }

        public void __SF_oS_PROFILE_IN_4Byte() {
            bool received = Drives.Values4Byte.TryGetValue((S_ProfileID, S_InstanceID, S_FunctionSetID), out int value) && Activate;
            Ready = Activate;
            Error = Activate && !received;
            DiagCode = (ushort)(!Activate ? 0x0000 : received ? 0x8000 : 0xC001);
            S_VendorIN_4Byte = received ? value : 0;
        }
    }
}
