namespace SecuGen.FDxSDK.Windows
{
    // Summary:
    //     Finger On/Off
    public enum FDxAutoOnEvent
    {
        // Summary:
        //     Finger is on sensor
        FINGER_ON,
        //
        // Summary:
        //     Finger is not on sensor
        FINGER_OFF
    }

}
