namespace SecuGen.FDxSDK.Windows
{
    // Summary:
    //     Device name
    public enum FDxDeviceName
    {
        // Summary:
        //     Not recognized
        NOT_DETERMINED,
        //
        // Summary:
        //     FDP01
        CN_FDP01,
        //
        // Summary:
        //     FDU01
        CN_FDU01,
        //
        // Summary:
        //     FDP02
        CN_FDP02 = 6,
        //
        // Summary:
        //     FDU02
        CN_FDU02,
        //
        // Summary:
        //     FDU03
        CN_FDU03
    }

}
