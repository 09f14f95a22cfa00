namespace SecuGen.FDxSDK.Windows
{
    // Summary:
    //     Error code
    public enum FDxError
    {
        // Summary:
        //     No error
        ERROR_NONE,
        //
        // Summary:
        //     Init failed
        ERROR_CREATION_FAILED,
        //
        // Summary:
        //     Function call error
        ERROR_FUNCTION_FAILED,
        //
        // Summary:
        //     Invalid paramter
        ERROR_INVALID_PARAM,
        //
        // Summary:
        //     Currently not used
        ERROR_NOT_USED,
        //
        // Summary:
        //     Load driver module error
        ERROR_LOAD_DRIVER_MODULE,
        //
        // Summary:
        //     Load extraction module error
        ERROR_LOAD_EXTRACTION_MODULE,
        //
        // Summary:
        //     Load matching module error
        ERROR_LOAD_MATCHING_MODULE,
        //
        // Summary:
        //     System loading error
        ERROR_SYSLOAD_FAILED = 51,
        //
        // Summary:
        //     Initialization failed
        ERROR_INITIALIZE_FAILED,
        //
        // Summary:
        //     Communication error
        ERROR_LINE_DROPPED,
        //
        // Summary:
        //     Time out
        ERROR_TIME_OUT,
        //
        // Summary:
        //     SecuGen device is not found
        ERROR_DEVICE_NOT_FOUND,
        //
        // Summary:
        //     Failed to load required DLLs
        ERROR_DLLLOAD_FAILED,
        //
        // Summary:
        //     Wrong image data
        ERROR_WRONG_IMAGE,
        //
        // Summary:
        //     Not enough bandwidth
        ERROR_LACK_OF_BANDWIDTH,
        //
        // Summary:
        //     Same device is already open
        ERROR_DEV_ALREADY_OPEN,
        //
        // Summary:
        //     Failed to Get SN
        ERROR_GETSN_FAILED,
        //
        // Summary:
        //     Unlocking failed
        ERROR_UNLOCK_FAIL = 101,
        //
        // Summary:
        //     DLL is locked
        ERROR_DLL_LOCKED,
        //
        // Summary:
        //     Registering the fingerprint template failed
        ERROR_REGIST_FAIL,
        //
        // Summary:
        //     Verifying the fingerprint template failed
        ERROR_VERIFY_FAIL,
        //
        // Summary:
        //     Image still locked
        ERROR_IMAGE_LOCKED,
        //
        // Summary:
        //     Fingerpring template extraction failed
        ERROR_EXTRACT_FAIL,
        //
        // Summary:
        //     The fingerprint used for capture was a fake finger
        ERROR_VERIFY_FAKE,
        //
        // Summary:
        //     Register template is missing
        ERROR_NO_SEARCH_DATA,
        //
        // Summary:
        //     Not good image
        ERROR_NOT_GOOD_IMAGE
    }

}
