// Stand-in for the controller maker's openSAFETY profile block that reads a drive's status byte.
namespace Gina.SF_Modules.Ossdv3 {
    public class SF_oS_PROFILE_BasicOnlyStat {
        public bool Activate;
        public byte S_ProfileID;
        public short S_InstanceID;
        public byte S_StatusID;
        public bool Ready;
        public bool S_Status_Bit0;
        public bool S_Status_Bit1;
        public bool S_Status_Bit6;
        public bool Error;
        public ushort DiagCode;

        public void __coldstart() {
            Activate = false;
            S_ProfileID = 0;
            S_InstanceID = 0;
            S_StatusID = 0;
            Ready = false;
            S_Status_Bit0 = false;
            S_Status_Bit1 = false;
            S_Status_Bit6 = false;
            Error = false;
            DiagCode = 0;
        }

        public void __SF_oS_PROFILE_BasicOnlyStat() {
            bool received = Drives.StatusBytes.TryGetValue((S_ProfileID, S_InstanceID, S_StatusID), out byte status) && Activate;
            Ready = Activate;
            Error = Activate && !received;
            DiagCode = (ushort)(!Activate ? 0x0000 : received ? 0x8000 : 0xC001);
            S_Status_Bit0 = received && (status & 0x01) != 0;
            S_Status_Bit1 = received && (status & 0x02) != 0;
            S_Status_Bit6 = received && (status & 0x40) != 0;
        }
    }
}
