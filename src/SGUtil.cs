using System.Runtime.InteropServices;

// Summary:
//     Native utility object; nothing in it is used
[StructLayout(LayoutKind.Sequential, Size = 1)]
internal struct SGUtil
{
}
