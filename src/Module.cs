using System;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module
{
    [DllImport("kernel32.dll", EntryPoint = "LoadLibraryA")]
    public static extern int LoadLibraryA(string lpLibFileName);

    [DllImport("kernel32.dll", EntryPoint = "FreeLibrary")]
    public static extern int FreeLibrary(int hModule);

    [DllImport("kernel32.dll", EntryPoint = "GetProcAddress")]
    public static extern int GetProcAddress(int hModule, string procName);

    public static unsafe void delete(void* p0) => Marshal.FreeHGlobal((IntPtr)p0);

    public static unsafe void* @new(uint p0) => (void*)Marshal.AllocHGlobal((IntPtr)p0);

    [DllImport("kernel32.dll", EntryPoint = "lstrcpyA")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* lstrcpyA(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Example: x = -100, y = 200 gives 200 + 600 + 5 = 805, which is below 3000, so 3805 is
    /// returned. Math.Abs throws OverflowException for int.MinValue.
    /// </summary>
    public static int GetSecurityCode(int x, int y)
    {
        uint code;

        code = unchecked((uint)((Math.Abs(x) * 2) + (Math.Abs(y) * 3) + 5));
        // Any sum below 3000 is moved up by 3000.
        if (code < 3000)
        {
            code = code + 3000;
        }
        return unchecked((int)code);
    }

    /// <summary>
    /// The last error code is stored as an int at byte offset 140 of the sensor object.
    /// </summary>
    public static unsafe int GetSensorError(SGSensor* x)
    {
        return *(int*)((byte*)x + 140);
    }

    public static unsafe int GetExtractionError(SGExtraction* x)
    {
        return *(int*)((byte*)x + 28);
    }

    public static unsafe int GetMatchingError(SGMatching* x)
    {
        return *(int*)((byte*)x + 84);
    }

    /// <summary>
    /// Cleanup always runs first. Bit 0 of y decides whether the object's memory is also freed. The
    /// same pointer is returned either way.
    /// </summary>
    public static unsafe void* DeleteSensor(SGSensor* x, uint y)
    {
        Module.ReleaseSensor(x);
        if ((y & 1) != 0)
        {
            Module.delete(x);
        }
        return x;
    }

    public static unsafe void* DeleteExtraction(SGExtraction* x, uint y)
    {
        Module.ReleaseExtraction(x);
        if ((y & 1) != 0)
        {
            Module.delete(x);
        }
        return x;
    }

    public static unsafe void* DeleteMatching(SGMatching* x, uint y)
    {
        Module.ReleaseMatching(x);
        if ((y & 1) != 0)
        {
            Module.delete(x);
        }
        return x;
    }

    public static unsafe void ReleaseMatching(SGMatching* x)
    {
        int library;

        // The loaded library handle sits at offset 76. A zero handle means nothing is loaded.
        library = *(int*)((byte*)x + 76);
        if (library != 0)
        {
            Module.FreeLibrary(library);
        }
        *(int*)((byte*)x + 76) = 0;
    }

    public static unsafe void ReleaseSensor(SGSensor* x)
    {
        int library;

        library = *(int*)((byte*)x + 132);
        if (library != 0)
        {
            Module.FreeLibrary(library);
        }
        *(int*)((byte*)x + 132) = 0;
    }

    public static unsafe void ReleaseExtraction(SGExtraction* x)
    {
        int library;

        library = *(int*)((byte*)x + 20);
        if (library != 0)
        {
            Module.FreeLibrary(library);
        }
        *(int*)((byte*)x + 20) = 0;
    }

    public static unsafe int ResetMatchingError(SGMatching* x)
    {
        *(int*)((byte*)x + 84) = 0;
        return 0;
    }

    /// <summary>
    /// The error is set to 1 up front. It is cleared to 0 only when the interface pointer at offset
    /// 0 is non-zero, and only then is pSensor written.
    /// </summary>
    public static unsafe int GetSensorInterface(SGSensor* x, ISensor** pSensor)
    {
        *(int*)((byte*)x + 140) = 1;
        int sensor = *(int*)x;
        if (sensor != 0)
        {
            *(int*)pSensor = sensor;
            *(int*)((byte*)x + 140) = 0;
        }
        return *(int*)((byte*)x + 140);
    }

    public static unsafe SGUtil* InitUtil(SGUtil* x)
    {
        return x;
    }

    public static unsafe void ReleaseUtil(SGUtil* x)
    {
    }
}
