namespace BelviFen.Entities.System
{
    /// <summary>
    /// This object is mapped to the 'glmenupara' table.
    /// </summary>
    public class Menupara
    {
        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        public virtual int id { get; set; }
        /// <summary>
        /// Gets or sets the MenuDALName.
        /// </summary>
        public virtual string menu_dal_name { get; set; }

        /// <summary>
        /// Gets or sets the MenuEntityName.
        /// </summary>
        public virtual string menu_entity_name { get; set; }

        /// <summary>
        /// Gets or sets the Field1Name.
        /// </summary>
        public virtual string field1_name { get; set; }
        /// <summary>
        /// Gets or sets the Field2Name.
        /// </summary>
        public virtual string field2_name { get; set; }
        /// <summary>
        /// Gets or sets the Field1Caption.
        /// </summary>
        public virtual string field1_caption { get; set; }
        /// <summary>
        /// Gets or sets the Field2Caption.
        /// </summary>
        public virtual string field2_caption { get; set; }
        /// <summary>
        /// Gets or sets the Field1Visible.
        /// </summary>
        public virtual bool field1_visible { get; set; }
        /// <summary>
        /// Gets or sets the Field2Visible.
        /// </summary>
        public virtual bool field2_visible { get; set; }
        /// <summary>
        /// Gets or sets the Field1Columnwidth.
        /// </summary>
        public virtual int field1_columnwidth { get; set; }
        /// <summary>
        /// Gets or sets the menu.
        /// </summary>
        public virtual Menu menu { get; set; }



    }
}
