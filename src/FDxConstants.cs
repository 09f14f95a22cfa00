namespace SecuGen.FDxSDK.Windows
{
    // Summary:
    //     Constants used in the SDK
    public enum FDxConstants
    {
        /// <summary>
        /// Serial number length without the terminating zero byte.
        /// </summary>
        DEV_SN_LENGTH = 15,
    }
}
