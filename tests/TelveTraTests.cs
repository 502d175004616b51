/*
 * Checks one cycle of TelveTra against entries put in the shared drive tables. Run cold-starts a
 * block through Controller.Load, sets Activate and S_AxisID, and calls __TelveTra once, so entries
 * must be stored before Run.
 */
using Gina;
using Gina.SF_Modules.Ossdv3;
using Xunit;

// The drive tables are shared: each test uses an axis of its own
public class TelveTraTests {
    static TelveTra Run(short axis, bool activate) {
        TelveTra block = Controller.Load<TelveTra>();
        block.Activate = activate;
        block.S_AxisID = axis;
        block.__TelveTra();
        return block;
    }

    [Fact]
    public void ReadsPositionAndEncoderStatus() {
        Drives.Values4Byte[(1, 1, 13)] = 123456;
        // 0x43 is 0x01 + 0x02 + 0x40, so it sets bits 0, 1 and 6, the three bits the status stub
        // reads.
        Drives.StatusBytes[(1, 1, 7)] = 0x43;
        TelveTra block = Run(1, true);
        Assert.True(block.Ready);
        Assert.Equal(123456, block.S_Position_4Byte);
        Assert.True(block.S_Status_EncStatus);
        Assert.True(block.S_Status_Homing);
        Assert.True(block.S_Status_RSPValid);
        Assert.False(block.Error);
        Assert.Equal(0x8000, block.DiagCode);
    }

    [Fact]
    public void DiagCodeComesFromTheBlockInError() {
        // Axis 2 lacks a status byte and axis 3 lacks a position, so in each case one reading stub
        // reports Error with 0xC001.
        Drives.Values4Byte[(1, 2, 13)] = 5;
        TelveTra encoderMissing = Run(2, true);
        Assert.True(encoderMissing.Error);
        Assert.Equal(0xC001, encoderMissing.DiagCode);
        Drives.StatusBytes[(1, 3, 7)] = 0x43;
        TelveTra positionMissing = Run(3, true);
        Assert.True(positionMissing.Error);
        Assert.Equal(0xC001, positionMissing.DiagCode);
    }

    [Fact]
    public void ColdStartAndDeactivationClearTheOutputs() {
        Assert.Equal(-1, Controller.Load<TelveTra>().S_AxisID);
        Drives.Values4Byte[(1, 4, 13)] = 7;
        Drives.StatusBytes[(1, 4, 7)] = 0x43;
        // The same instance is run deactivated, then reactivated, then cold-started; the cold
        // start must clear the outputs and reset the axis to -1.
        TelveTra block = Run(4, false);
        Assert.False(block.Ready);
        Assert.False(block.Error);
        Assert.Equal(0x0000, block.DiagCode);
        block.Activate = true;
        block.__TelveTra();
        Assert.True(block.Ready);
        block.__coldstart();
        Assert.False(block.Ready);
        Assert.Equal(0, block.S_Position_4Byte);
        Assert.False(block.S_Status_EncStatus);
        Assert.Equal(-1, block.S_AxisID);
    }
}
