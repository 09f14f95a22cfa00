/*
 * Pins the public SDK types. A new device-info parameter starts with every listed field at zero
 * and a serial buffer one byte longer than DEV_SN_LENGTH, and selected enum members keep fixed
 * numbers.
 */
using SecuGen.FDxSDK.Windows;

public class PublicTypesTests
{
    [Fact]
    public void NewDeviceInfoParamIsAllZeroWithSixteenByteSerialBuffer()
    {
        var info = new FDxDeviceInfoParam();

        // A length of sixteen bytes means DEV_SN_LENGTH is 15 plus one byte, all zero.
        Assert.Equal(new byte[(int)FDxConstants.DEV_SN_LENGTH + 1], info.DeviceSN);
        Assert.Equal(16, info.DeviceSN.Length);
        Assert.All(new[] { info.DeviceID, info.ComPort, info.ComSpeed, info.ImageWidth, info.ImageHeight, info.Contrast,
            info.Brightness, info.Gain, info.ImageDPI, info.FWVersion }, value => Assert.Equal(0, value));
    }

    [Fact]
    public void EnumsCarryTheirNumbers()
    {
        // Only sample members are checked; the values of other members are not pinned here.
        Assert.Equal(51, (int)FDxError.ERROR_SYSLOAD_FAILED);
        Assert.Equal(60, (int)FDxError.ERROR_GETSN_FAILED);
        Assert.Equal(101, (int)FDxError.ERROR_UNLOCK_FAIL);
        Assert.Equal(109, (int)FDxError.ERROR_NOT_GOOD_IMAGE);
        Assert.Equal(6, (int)FDxDeviceName.CN_FDP02);
        Assert.Equal(8, (int)FDxDeviceName.CN_FDU03);
        Assert.Equal(102, (int)FDxDeviceType.USB);
        Assert.Equal(1016, (int)FDxPortAddr.COM1_3F8);
        Assert.Equal(956, (int)FDxPortAddr.LPT3_3BC);
        Assert.Equal(9, (int)FDxSecurityLevel.HIGHEST_9);
        Assert.Equal(33024, (int)FDxMessages.DEV_AUTOONEVENT);
    }
}
