namespace SecuGen.FDxSDK.Windows
{
    // Summary:
    //     Set device parameter constant
    public enum FDxSetDeviceParam
    {
        // Summary:
        //     Live latent check
        DP_LATENT_CHECK = 1,
        //
        // Summary:
        //     Contrast
        DP_CONTRAST,
        //
        // Summary:
        //     Gain
        DP_GAIN
    }

}
