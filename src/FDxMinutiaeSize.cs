namespace SecuGen.FDxSDK.Windows
{
    // Summary:
    //     Minutia Size
    public enum FDxMinutiaeSize
    {
        // Summary:
        //     256 byte mintuae size
        MINSIZE_256 = 256,
        //
        // Summary:
        //     400 byte mintuae size
        MINSIZE_400 = 400
    }

}
