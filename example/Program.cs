using System;
using Gina;
using Gina.SF_Modules.Ossdv3;

// Plays the drive on axis AXIS: what it sends is POSITION and STATUS, each only when given
short axis = short.Parse(args[0]);
if (args.Length > 1) {
    // Fills the position the drive sends: profile 1, this axis, function set 13.
    Drives.Values4Byte[(1, axis, 13)] = int.Parse(args[1]);
}
if (args.Length > 2) {
    Drives.StatusBytes[(1, axis, 7)] = byte.Parse(args[2]);
}
TelveTra block = Controller.Load<TelveTra>();
block.Activate = true;
block.S_AxisID = axis;
// Runs exactly one cycle after the cold start in Load.
block.__TelveTra();
Console.WriteLine($"Ready={block.Ready} S_Position_4Byte={block.S_Position_4Byte} S_Status_EncStatus={block.S_Status_EncStatus} S_Status_Homing={block.S_Status_Homing} S_Status_RSPValid={block.S_Status_RSPValid} Error={block.Error} DiagCode=0x{block.DiagCode:X4}");
