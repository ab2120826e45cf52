/*
 * Holds display settings for two fields of a menu entry: a menu_dal_name and a menu_entity_name,
 * each field's name, caption and visibility, and a column width, plus spare fields. The menu
 * property points back to a Menu, whose menuparaList holds these records.
 */
namespace BelviFen.DomainModel.Entities
{
    [System.Serializable]
    public  class Menupara
    {
        public virtual  int id { get; set; }
        public virtual string menu_dal_name { get; set; }
        public virtual string menu_entity_name { get; set; }
        public virtual string field1_name { get; set; }
        public virtual string field2_name { get; set; }
        public virtual string field1_caption { get; set; }
        public virtual string field2_caption { get; set; }
        public virtual bool field1_visible { get; set; }
        public virtual bool field2_visible { get; set; }
        /// <summary>
        /// Only field1 has a column width; field2 has no matching property.
        /// </summary>
        public virtual int field1_columnwidth { get; set; }
        public virtual int iuser1 { get; set; }
        public virtual int iuser2 { get; set; }
        public virtual int iuser3 { get; set; }
        public virtual string cuser1 { get; set; }
        public virtual string cuser2 { get; set; }
        public virtual string cuser3 { get; set; }
        public virtual string remark { get; set; }
        public virtual Menu menu { get; set; }
        
    }
}
