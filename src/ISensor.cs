using System.Runtime.InteropServices;

// Summary:
//     The driver's sensor interface, handled only by pointer
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct ISensor
{
}
