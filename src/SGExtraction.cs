using System.Runtime.InteropServices;

// Summary:
//     Native extraction object: module handle at 20, last error at 28
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct SGExtraction
{
}
