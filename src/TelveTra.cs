using oSafety;
using oSHelpers;
using Gina;
using Gina.SF_Modules.Lib.Math;
using Gina.SF_Modules.Motion.MC;
using Gina.SF_Modules.Motion.Position;
using Gina.SF_Modules.Ossdv3;
using Gina.SF_Modules.Motion.HomePosition;
using Gina.SF_Modules.Motion.Status;
using Gina.SF_Modules.Devices.Miscellaneous;
using Gina.SF_Modules.Supervision.SequenceControl;
using Gina.SF_Modules.Lib.Sorting;
using Gina.SF_Modules.PV3.ZeroSpeedMonitoring;
using Gina.SF_Modules.IO.FBI_2_PSIOLink;
public class TelveTra {
    /// <summary>
    /// In: Activation of the SafePOSITION functionality in the drive
    /// </summary>
    [__Field(FieldType.Input, 0, 0, 0, false)]
    public bool Activate;
    /// <summary>
    /// In: Axis ID set by the safety controller
    /// </summary>
    [__Field(FieldType.Input, 0, 0, 0, false)]
    public short S_AxisID;
    /// <summary>
    /// Out: 0 = block not ready, 1 = block is ready
    /// </summary>
    [__Field(FieldType.Output, 0, 0, 0, false)]
    public bool Ready;
    /// <summary>
    /// Out: Position Present Value from SafePOSITION functionality from VSE
    /// </summary>
    [__Field(FieldType.Output, 0, 0, 0, false)]
    public int S_Position_4Byte;
    /// <summary>
    /// Out: Status 'Encoder ok' from SafePOSITION functionality from VSE
    /// </summary>
    [__Field(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_EncStatus;
    /// <summary>
    /// Out: Status 'Drive Homed Status' from SafePOSITION functionality from VSE
    /// </summary>
    [__Field(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_Homing;
    /// <summary>
    /// Out: Status 'Real Speed Calculation Valid' from SafePOSITION functionality from VSE
    /// </summary>
    [__Field(FieldType.Output, 0, 0, 0, false)]
    public bool S_Status_RSPValid;
    /// <summary>
    /// Out: 0 = No error, 1 = at least one error exists
    /// </summary>
    [__Field(FieldType.Output, 0, 0, 0, false)]
    public bool Error;
    /// <summary>
    /// Out: Diagnostic code of the first error
    /// </summary>
    [__Field(FieldType.Output, 0, 0, 0, false)]
    public ushort DiagCode;
    /// <summary>
    /// Internal: Ready from sub-block
    /// </summary>
    [__Field(FieldType.Internal, 0, 0, 0, false)]
    public bool readyPos;
    /// <summary>
    /// Internal: Error from sub-block
    /// </summary>
    [__Field(FieldType.Internal, 0, 0, 0, false)]
    public bool errorPos;
    /// <summary>
    /// Internal: DiagCode from sub-block
    /// </summary>
    [__Field(FieldType.Internal, 0, 0, 0, false)]
    public ushort diagPos;
    /// <summary>
    /// Internal: Ready from sub-block
    /// </summary>
    [__Field(FieldType.Internal, 0, 0, 0, false)]
    public bool readyEncoder;
    /// <summary>
    /// Internal: Error from sub-block
    /// </summary>
    [__Field(FieldType.Internal, 0, 0, 0, false)]
    public bool errorEncoder;
    /// <summary>
    /// Internal: DiagCode from sub-block
    /// </summary>
    [__Field(FieldType.Internal, 0, 0, 0, false)]
    public ushort diagEncoder;
    /// <summary>
    /// Internal: Set diagnostic code only if there is an error and it is in the encoder
    /// </summary>
    [__Field(FieldType.Internal, 0, 0, 0, false)]
    public bool setDiagEncoder;
    /// <summary>
    /// Each instance keeps its own state between calls, so each must be called exactly once per
    /// cycle through __TelveTra.
    /// </summary>
    public SF_oS_PROFILE_BasicOnlyStat SF_oS_PROFILE_EncoderStatus;
    public SF_oS_PROFILE_IN_4Byte SF_oS_PROFILE_IN_4Byte_1;
    [__Field(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0;
    [__Field(FieldType.Constant, 0, 0, 0, false)]
    public static bool __CONST_SAFEBOOL_0;
    [__Field(FieldType.Constant, 1, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_1;
    [__Field(FieldType.Constant, 13, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_13;
    [__Field(FieldType.Constant, 7, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_7;
    [__Field(FieldType.Constant, 0, 0, 0, false)]
    public static int __CONST_SAFEDINT_0;
    [__Field(FieldType.Constant, -1, 0, 0, false)]
    public static short __CONST_SAFEINT_MINUS_1;
    [__Field(FieldType.Constant, 0, 0, 0, false)]
    public static ushort __CONST_WORD_0;
    public void __coldstart() {
        Activate = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        diagEncoder = __CONST_WORD_0;
        diagPos = __CONST_WORD_0;
        Error = __CONST_BOOL_0;
        errorEncoder = __CONST_BOOL_0;
        errorPos = __CONST_BOOL_0;
        Ready = __CONST_BOOL_0;
        readyEncoder = __CONST_BOOL_0;
        readyPos = __CONST_BOOL_0;
        // The axis ID starts at -1 until the safety controller writes the input.
        S_AxisID = __CONST_SAFEINT_MINUS_1;
        S_Position_4Byte = __CONST_SAFEDINT_0;
        S_Status_EncStatus = __CONST_SAFEBOOL_0;
        S_Status_Homing = __CONST_SAFEBOOL_0;
        S_Status_RSPValid = __CONST_SAFEBOOL_0;
        setDiagEncoder = __CONST_BOOL_0;
        // The sub-block instances are reset too, so no state from them survives a cold start.
        SF_oS_PROFILE_EncoderStatus.__coldstart();
        SF_oS_PROFILE_IN_4Byte_1.__coldstart();
    }
    /// <summary>
    /// Position reading in the drive with SafePOSITION
    /// </summary>
    public void __TelveTra() {
        // Devices
        // Encoder position reading in the drive with SafePOSITION
        SF_oS_PROFILE_IN_4Byte_1.Activate = Activate;
        SF_oS_PROFILE_IN_4Byte_1.S_ProfileID = __CONST_SAFEBYTE_1;
        // Both sub-blocks get the same S_AxisID, so the position and the status bits refer to the
        // same axis.
        SF_oS_PROFILE_IN_4Byte_1.S_InstanceID = S_AxisID;
        SF_oS_PROFILE_IN_4Byte_1.S_FunctionSetID = __CONST_SAFEBYTE_13;
        // Activate and the IDs must be written before this call so the block sees this cycle's
        // values. Its outputs are read only after it returns.
        SF_oS_PROFILE_IN_4Byte_1.__SF_oS_PROFILE_IN_4Byte();
        readyPos = SF_oS_PROFILE_IN_4Byte_1.Ready;
        // The position is copied on every call, even when readyPos is false, so read it together
        // with Ready and Error.
        S_Position_4Byte = SF_oS_PROFILE_IN_4Byte_1.S_VendorIN_4Byte;
        errorPos = SF_oS_PROFILE_IN_4Byte_1.Error;
        diagPos = SF_oS_PROFILE_IN_4Byte_1.DiagCode;
        // Devices
        // Encoder statuses in the drive with SafePOSITION
        SF_oS_PROFILE_EncoderStatus.Activate = Activate;
        SF_oS_PROFILE_EncoderStatus.S_ProfileID = __CONST_SAFEBYTE_1;
        SF_oS_PROFILE_EncoderStatus.S_InstanceID = S_AxisID;
        SF_oS_PROFILE_EncoderStatus.S_StatusID = __CONST_SAFEBYTE_7;
        // The same order applies here: inputs first, then the call, then the outputs are read.
        SF_oS_PROFILE_EncoderStatus.__SF_oS_PROFILE_BasicOnlyStat();
        readyEncoder = SF_oS_PROFILE_EncoderStatus.Ready;
        // Only status bits 0, 1 and 6 are passed out; the other bits are dropped.
        S_Status_EncStatus = SF_oS_PROFILE_EncoderStatus.S_Status_Bit0;
        S_Status_Homing = SF_oS_PROFILE_EncoderStatus.S_Status_Bit1;
        S_Status_RSPValid = SF_oS_PROFILE_EncoderStatus.S_Status_Bit6;
        errorEncoder = SF_oS_PROFILE_EncoderStatus.Error;
        diagEncoder = SF_oS_PROFILE_EncoderStatus.DiagCode;
        // Main
        // Connect ready and error flags
        Ready = readyPos & readyEncoder;
        // Error is set if either sub-block reports an error, so DiagCode is meaningful whenever
        // Error is true.
        Error = errorPos | errorEncoder;
        // Set diagnostic code only if there is an error and it is in the encoder
        setDiagEncoder = errorEncoder & !errorPos;
        // The selector is true only when the encoder status block alone reports an error. If the
        // position block errors, or both do, it stays false, so diagEncoder is passed as the code
        // only in the encoder-only case.
        DiagCode = ACTF.__ACTF(setDiagEncoder, diagEncoder, diagPos);
    }
}
