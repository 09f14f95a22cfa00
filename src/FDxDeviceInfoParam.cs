namespace SecuGen.FDxSDK.Windows
{
    // Summary:
    //     Device information Container
    public class FDxDeviceInfoParam
    {
        // Summary:
        //     device ID
        public int DeviceID;

        //
        // Summary:
        //     device serial number
        public byte[] DeviceSN;
        //
        // Summary:
        //     com port
        public int ComPort;

        //
        // Summary:
        //     com port speed
        public int ComSpeed;

        //
        // Summary:
        //     image width
        public int ImageWidth;

        //
        // Summary:
        //     image height
        public int ImageHeight;

        //
        // Summary:
        //     contrast
        public int Contrast;

        //
        // Summary:
        //     brightness
        public int Brightness;

        //
        // Summary:
        //     gain
        public int Gain;

        //
        // Summary:
        //     image dpi
        public int ImageDPI;

        //
        // Summary:
        //     firmware version
        public int FWVersion;

        public FDxDeviceInfoParam()
        {
            int index = 0;
            DeviceID = 0;

            // The buffer is one byte longer than DEV_SN_LENGTH (16 bytes) to hold a terminating
            // zero after the serial number.
            DeviceSN = new byte[(int)FDxConstants.DEV_SN_LENGTH + 1];
            DeviceSN.Initialize();

            // Every byte, including the terminator slot at index 15, is set to zero, so the serial
            // number reads as empty until a device fills it.
            do
            {
                DeviceSN[index] = 0;
                index++;
            }
            while (index < (int)FDxConstants.DEV_SN_LENGTH + 1);
            DeviceSN[(int)FDxConstants.DEV_SN_LENGTH] = 0;
            ComPort = 0;
            ComSpeed = 0;
            ImageWidth = 0;
            ImageHeight = 0;
            Contrast = 0;
            Brightness = 0;
            Gain = 0;
            ImageDPI = 0;
            FWVersion = 0;
        }
    }
}
