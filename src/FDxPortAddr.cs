namespace SecuGen.FDxSDK.Windows
{
    // Summary:
    //     Port address
    public enum FDxPortAddr
    {
        // Summary:
        //     Auto Detect
        AUTO_DETECT,
        //
        // Summary:
        //     Serial Port COM1
        COM1_3F8 = 1016,
        //
        // Summary:
        //     Serial Port COM2
        COM2_2F8 = 760,
        //
        // Summary:
        //     Serial Port COM3
        COM3_3E8 = 1000,
        //
        // Summary:
        //     Serial Port COM4
        COM4_2E8 = 744,
        //
        // Summary:
        //     Parallel Port LPT1
        LPT1_378 = 888,
        //
        // Summary:
        //     Parallel Port LPT2
        LPT2_278 = 632,
        //
        // Summary:
        //     Parallel Port LPT3
        LPT3_3BC = 956
    }

}
