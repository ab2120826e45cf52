namespace BelviFen.SDKFactory
{
    /// <summary>
    /// What StandaloneSDK.DeleteEmpsEnrollData clears: the fingerprints, the card or the password.
    /// </summary>
    public enum TerminalTemplateOperateType
    {
        Password = 10,
        OhLogs = 11,
        Card = 12
    }

    /// <summary>
    /// StartEnroll's flag: a valid (not a duress) fingerprint.
    /// </summary>
    public enum FPEnrollType
    {
        Online = 1
    }
}
