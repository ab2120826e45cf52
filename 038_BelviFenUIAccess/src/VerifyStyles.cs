namespace BelviFen.UI.Access
{
    /// <summary>
    /// A row of the verify style list: ID is the style's position in GlobaVaribles.VerifyStyles.
    /// </summary>
    public class VerifyStyles
    {
        public int ID { get; set; }

        public string VerifyStyle { get; set; }
    }
}
