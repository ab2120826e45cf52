namespace BelviFen.Global.Core
{
    /// <summary>
    /// Template.flag of a password or card kept as a template (Android terminals).
    /// </summary>
    public enum ValidationType
    {
        Password = 1,
        Card = 3
    }

    /// <summary>
    /// Template.action_group: the operation queued for the template (1 insert, 2 update, 3 delete).
    /// </summary>
    public enum CommandOpFlagType
    {
        Insert = 1,
        Update = 2,
        Delete = 3
    }

    /// <summary>
    /// BioTemplate.bio_type of a fingerprint.
    /// </summary>
    public enum BioType
    {
        FP = 1
    }
}
