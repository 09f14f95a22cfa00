namespace SecuGen.FDxSDK.Windows
{
    // Summary:
    //     Window message
    public enum FDxMessages
    {
        // Summary:
        //     Finger down and off messages
        DEV_AUTOONEVENT = 33024
    }

}
