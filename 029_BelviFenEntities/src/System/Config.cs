namespace BelviFen.Entities.System
{
    /// <summary>
    /// This object is mapped to the 'Config' table.
    /// </summary>
    public class Config
    {
        /// <summary>
        /// Gets or sets the Id.
        /// </summary>
        public virtual int ID { get; set; }
        /// <summary>
        /// Gets or sets the ConfigType.
        /// </summary>
        public virtual short ConfigType { get; set; }
        /// <summary>
        /// Gets or sets the Data.
        /// </summary>
        public virtual byte[] Data { get; set; }


    }
}
