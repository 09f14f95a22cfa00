/*
 * Thin interop helpers over unmanaged objects and kernel32. @new and delete pair AllocHGlobal with
 * FreeHGlobal, and the accessors read or write int slots at fixed byte offsets inside SGSensor,
 * SGExtraction and SGMatching. Each Release method frees the library handle stored in its object
 * and zeroes that slot. Each Delete method calls its Release first and only then may free the
 * object's memory.
 */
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

    public static unsafe void delete(void* memory) => Marshal.FreeHGlobal((IntPtr)memory);

    public static unsafe void* @new(uint size) => (void*)Marshal.AllocHGlobal((IntPtr)size);

    [DllImport("kernel32.dll", EntryPoint = "lstrcpyA")]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe sbyte* lstrcpyA(sbyte* destination, sbyte* source);

    public static int GetSecurityCode(int x, int y)
    {
        uint code;

        // Example: x = -10, y = 20 gives 20 + 60 + 5 = 85, which is below 3000 and becomes 3085.
        code = unchecked((uint)((Math.Abs(x) * 2) + (Math.Abs(y) * 3) + 5));
        // Sums below 3000 are raised by 3000, and larger sums pass through unchanged.
        if (code < 3000)
        {
            code = code + 3000;
        }
        return unchecked((int)code);
    }

    public static unsafe int GetSensorError(SGSensor* sensor)
    {
        // Offset 140 is the same error slot that GetSensorInterface sets and returns.
        return *(int*)((byte*)sensor + 140);
    }

    public static unsafe int GetExtractionError(SGExtraction* extraction)
    {
        return *(int*)((byte*)extraction + 28);
    }

    public static unsafe int GetMatchingError(SGMatching* matching)
    {
        return *(int*)((byte*)matching + 84);
    }

    /// <summary>
    /// Cleanup always runs first. Bit 0 of flags decides whether the object's memory is also freed. The
    /// same pointer is returned either way.
    /// </summary>
    public static unsafe void* DeleteSensor(SGSensor* sensor, uint flags)
    {
        // Release must come first because it reads the handle from the object's memory, which
        // delete would already have freed.
        Module.ReleaseSensor(sensor);
        if ((flags & 1) != 0)
        {
            Module.delete(sensor);
        }
        return sensor;
    }

    public static unsafe void* DeleteExtraction(SGExtraction* extraction, uint flags)
    {
        Module.ReleaseExtraction(extraction);
        if ((flags & 1) != 0)
        {
            Module.delete(extraction);
        }
        return extraction;
    }

    public static unsafe void* DeleteMatching(SGMatching* matching, uint flags)
    {
        Module.ReleaseMatching(matching);
        if ((flags & 1) != 0)
        {
            Module.delete(matching);
        }
        return matching;
    }

    public static unsafe void ReleaseMatching(SGMatching* matching)
    {
        int library;

        library = *(int*)((byte*)matching + 76);
        // A zero handle is skipped. Zeroing the slot afterwards makes a repeated release a no-op.
        if (library != 0)
        {
            Module.FreeLibrary(library);
        }
        *(int*)((byte*)matching + 76) = 0;
    }

    public static unsafe void ReleaseSensor(SGSensor* sensor)
    {
        int library;

        library = *(int*)((byte*)sensor + 132);
        if (library != 0)
        {
            Module.FreeLibrary(library);
        }
        *(int*)((byte*)sensor + 132) = 0;
    }

    public static unsafe void ReleaseExtraction(SGExtraction* extraction)
    {
        int library;

        library = *(int*)((byte*)extraction + 20);
        if (library != 0)
        {
            Module.FreeLibrary(library);
        }
        *(int*)((byte*)extraction + 20) = 0;
    }

    /// <summary>
    /// Clears the slot that GetMatchingError reads at offset 84. It always returns 0.
    /// </summary>
    public static unsafe int ResetMatchingError(SGMatching* matching)
    {
        *(int*)((byte*)matching + 84) = 0;
        return 0;
    }

    /// <summary>
    /// Returns 0 and writes the first int of the sensor into *pSensor when that int is nonzero.
    /// Otherwise it returns 1, leaves *pSensor unchanged, and leaves the error slot at 1.
    /// </summary>
    public static unsafe int GetSensorInterface(SGSensor* sensor, ISensor** pSensor)
    {
        *(int*)((byte*)sensor + 140) = 1;
        int sensorInterface = *(int*)sensor;
        if (sensorInterface != 0)
        {
            *(int*)pSensor = sensorInterface;
            *(int*)((byte*)sensor + 140) = 0;
        }
        return *(int*)((byte*)sensor + 140);
    }

    /// <summary>
    /// Returns the pointer as given, without touching the memory it points to.
    /// </summary>
    public static unsafe SGUtil* InitUtil(SGUtil* util)
    {
        return util;
    }

    public static unsafe void ReleaseUtil(SGUtil* util)
    {
    }
}
