namespace SecuGen.FDxSDK.Windows
{
    // Summary:
    //     Matching security levels
    public enum FDxSecurityLevel
    {
        // Summary:
        //     Lowest
        LOWEST_1 = 1,
        //
        // Summary:
        //     Lower
        LOWER_2,
        //
        // Summary:
        //     Low
        LOW_3,
        //
        // Summary:
        //     Below Normal
        BELOW_NORMAL_4,
        //
        // Summary:
        //     Normal
        NORMAL_5,
        //
        // Summary:
        //     Above Normal
        ABOVE_NORMAL_6,
        //
        // Summary:
        //     High
        HIGH_7,
        //
        // Summary:
        //     Higher
        HIGHER_8,
        //
        // Summary:
        //     Highest
        HIGHEST_9
    }

}
