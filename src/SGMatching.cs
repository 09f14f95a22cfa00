using System.Runtime.InteropServices;

// Summary:
//     Native matching object: module handle at 76, last error at 84
[StructLayout(LayoutKind.Sequential, Size = 88)]
internal struct SGMatching
{
}
