/*
 * Keeps a raw byte array under an integer ID with a short ConfigType tag. The class does no
 * parsing of Data itself.
 */
namespace BelviFen.DomainModel.Entities
{
    [System.Serializable]
    public class Config
    {
        public virtual int ID
        {
            get;
            set;
        }

        public virtual short ConfigType
        {
            get;
            set;
        }
        /// <summary>
        /// LOGO 图片/ ZKView 对象
        /// </summary>
        public virtual byte[] Data
        {
            get;
            set;
        }
    }
}
