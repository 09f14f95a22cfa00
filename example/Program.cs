/*
 * Prints a fresh device-info parameter's serial buffer length and bytes, several zeroed fields,
 * and the numeric values of two enum members.
 */
using SecuGen.FDxSDK.Windows;

var info = new FDxDeviceInfoParam();
Console.WriteLine($"DeviceSN: {info.DeviceSN.Length} bytes: {string.Join(" ", info.DeviceSN)}");
Console.WriteLine($"DeviceID {info.DeviceID}, ImageWidth {info.ImageWidth}, ImageHeight {info.ImageHeight}, ImageDPI {info.ImageDPI}");
Console.WriteLine($"{FDxError.ERROR_DEVICE_NOT_FOUND} = {(int)FDxError.ERROR_DEVICE_NOT_FOUND}");
Console.WriteLine($"{FDxSecurityLevel.NORMAL_5} = {(int)FDxSecurityLevel.NORMAL_5}");
