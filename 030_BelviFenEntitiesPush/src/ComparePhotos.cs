using System;

namespace BelviFen.Entities.Push
{
    /// <summary>
    /// 比对照片
    /// </summary>
    public class ComparePhotos
    {

        /// <summary>
        /// 对应的人事编号
        /// </summary>
        public virtual string Pin
        {
            get;
            set;
        }
        /// <summary>
        /// 图片类型 ：照片为（0），作为比对（1）
        /// </summary>
        public virtual int Type
        {
            get;
            set;
        }
        /// <summary>
        /// 图片大小
        /// </summary>
        public virtual int Size
        {
            get;
            set;
        }
        /// <summary>
        /// 图片内容
        /// </summary>
        public virtual string Content
        {
            get;
            set;
        }
        /// <summary>
        /// 图片格式
        /// </summary>
        public virtual string Format
        {
            get;
            set;
        }
        /// <summary>
        /// 图片下载路径
        /// </summary>
        public virtual string Url
        {
            get;
            set;
        }
 
    }
}
