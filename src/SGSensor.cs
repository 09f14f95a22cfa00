using System.Runtime.InteropServices;

// Summary:
//     Native sensor object: ISensor pointer at 0, driver module handle at 132, last error at 140
[StructLayout(LayoutKind.Sequential, Size = 144)]
internal struct SGSensor
{
}
