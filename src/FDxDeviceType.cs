namespace SecuGen.FDxSDK.Windows
{
    // Summary:
    //     Device type
    public enum FDxDeviceType
    {
        // Summary:
        //     Not recognized
        NOT_DETERMINED,
        //
        // Summary:
        //     Parallel
        PARALLEL = 101,
        //
        // Summary:
        //     USB
        USB = 102
    }

}
