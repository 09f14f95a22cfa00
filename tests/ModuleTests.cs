/// <summary>
/// Exercises the Module helpers on raw blocks from Module.@new. The tests write fields at fixed
/// byte offsets and read them back through the helpers. PutModule loads a real shared library so
/// the delete paths have a live handle to release. A later FreeLibrary on that handle returns 0,
/// which is how the tests see that it was already released.
/// </summary>
public unsafe class ModuleTests
{
    // Loads a real system library into the module-handle slot at offset of the object x.
    static int PutModule(void* x, int offset)
    {
        int handle = Module.LoadLibraryA("libm.so.6");
        Assert.NotEqual(0, handle);
        *(int*)((byte*)x + offset) = handle;
        return handle;
    }

    [Fact]
    public void SecurityCodeIsRaisedBy3000OnlyBelow3000()
    {
        Assert.Equal(3805, Module.GetSecurityCode(-100, 200));
        Assert.Equal(5998, Module.GetSecurityCode(1, 997));
        Assert.Equal(3000, Module.GetSecurityCode(2, -997));
        Assert.Equal(5005, Module.GetSecurityCode(1000, 1000));
        // An int.MinValue argument must raise OverflowException, so the arithmetic inside is
        // checked rather than wrapping.
        Assert.Throws<OverflowException>(() => Module.GetSecurityCode(int.MinValue, 0));
    }

    [Fact]
    public void LastErrorsAreReadFromEachObjectAndMatchingsIsReset()
    {
        var sensor = (SGSensor*)Module.@new((uint)sizeof(SGSensor));
        var extraction = (SGExtraction*)Module.@new((uint)sizeof(SGExtraction));
        var matching = (SGMatching*)Module.@new((uint)sizeof(SGMatching));
        *(int*)((byte*)sensor + 140) = 54;
        *(int*)((byte*)extraction + 28) = 106;
        *(int*)((byte*)matching + 84) = 104;

        Assert.Equal(54, Module.GetSensorError(sensor));
        Assert.Equal(106, Module.GetExtractionError(extraction));
        Assert.Equal(104, Module.GetMatchingError(matching));
        // Reset returns 0 and clears the stored error, as the next read shows.
        Assert.Equal(0, Module.ResetMatchingError(matching));
        Assert.Equal(0, Module.GetMatchingError(matching));

        Module.delete(sensor);
        Module.delete(extraction);
        Module.delete(matching);
    }

    [Fact]
    public void SensorInterfaceIsHandedOnOnlyWhenPresent()
    {
        var sensor = (SGSensor*)Module.@new((uint)sizeof(SGSensor));
        ISensor* found = null;

        *(int*)sensor = 0x1234;
        *(int*)((byte*)sensor + 140) = 55;
        // A nonzero pointer at offset 0 is copied out, the call returns 0, and the preset error 55
        // is cleared.
        Assert.Equal(0, Module.GetSensorInterface(sensor, &found));
        Assert.Equal(0, Module.GetSensorError(sensor));
        Assert.Equal(0x1234, (int)(nint)found);

        found = (ISensor*)7;
        *(int*)sensor = 0;
        // With a zero pointer the call returns 1, records 1 as the error, and leaves the caller's
        // pointer at 7.
        Assert.Equal(1, Module.GetSensorInterface(sensor, &found));
        Assert.Equal(1, Module.GetSensorError(sensor));
        Assert.Equal(7, (int)(nint)found);

        Module.delete(sensor);
    }

    [Fact]
    public void DeleteCleansUpFirstAndFreesTheObjectOnlyWhenBitZeroIsSet()
    {
        var sensor = (SGSensor*)Module.@new((uint)sizeof(SGSensor));
        var extraction = (SGExtraction*)Module.@new((uint)sizeof(SGExtraction));
        var matching = (SGMatching*)Module.@new((uint)sizeof(SGMatching));
        int[] modules = { PutModule(sensor, 132), PutModule(extraction, 20), PutModule(matching, 76) };

        // Flags 2 and 0 have bit zero clear, so each call releases its module and zeroes the slot
        // but keeps the object allocated; that is why the slots can still be read afterwards.
        Assert.True(Module.DeleteSensor(sensor, 2) == sensor);
        Assert.True(Module.DeleteExtraction(extraction, 0) == extraction);
        Assert.True(Module.DeleteMatching(matching, 0) == matching);
        Assert.All(modules, module => Assert.Equal(0, Module.FreeLibrary(module)));
        Assert.Equal(0, *(int*)((byte*)sensor + 132));
        Assert.Equal(0, *(int*)((byte*)extraction + 20));
        Assert.Equal(0, *(int*)((byte*)matching + 76));

        modules = new[] { PutModule(sensor, 132), PutModule(extraction, 20), PutModule(matching, 76) };
        // Flags 1 and 3 set bit zero, so the objects are freed as well and nothing reads them
        // afterwards.
        Assert.True(Module.DeleteSensor(sensor, 1) == sensor);
        Assert.True(Module.DeleteExtraction(extraction, 3) == extraction);
        Assert.True(Module.DeleteMatching(matching, 1) == matching);
        Assert.All(modules, module => Assert.Equal(0, Module.FreeLibrary(module)));
    }

    [Fact]
    public void NativeHelpersAllocateCopyAndLoad()
    {
        var source = stackalloc sbyte[] { (sbyte)'F', (sbyte)'D', (sbyte)'x', 0, (sbyte)'!' };
        var target = (sbyte*)Module.@new(5);
        target[3] = 9;
        target[4] = 9;

        // Copying stops at the terminator, so byte 3 becomes 0 while byte 4 keeps 9.
        Assert.True(Module.lstrcpyA(target, source) == target);
        Assert.Equal("FDx", new string(target));
        Assert.Equal(0, target[3]);
        Assert.Equal(9, target[4]);
        Module.delete(target);

        int handle = Module.LoadLibraryA("libm.so.6");
        Assert.NotEqual(0, handle);
        Assert.NotEqual(0, Module.FreeLibrary(handle));
        // A missing library yields a 0 handle.
        Assert.Equal(0, Module.LoadLibraryA("no-such-library.so"));
    }
}
