namespace BelviFen.UI.Interfaces
{
    /// <summary>
    /// The device that enrols fingerprints (the enrolment screens' EnrollMode): 1 a network terminal.
    /// </summary>
    public enum DevType
    {
        ZKFinger = 1
    }
}
