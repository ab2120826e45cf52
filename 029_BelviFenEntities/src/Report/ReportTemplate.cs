using System;

namespace BelviFen.Entities.Report
{
    /// <summary>
    /// 此对象映射到"ReportTemplate"对象已经废弃。
    /// </summary>
    [Obsolete("报表模块重新设计，该表废弃")]
    public class ReportTemplate
    {
        /// <summary>
        /// Gets or sets ID.
        /// </summary>
        public virtual int ID
        {
            // This table is retired by the Obsolete attribute on the class. It is kept only for
            // mapping old rows.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets Title.
        /// </summary>
        public virtual string Title
        {
            get;
            set;
        }

       /// <summary>
        /// Gets or sets Template.
       /// </summary>
        public virtual byte[] Template
        {
            // The stored template is an opaque byte blob.
            get;
            set;
        }

       /// <summary>
       /// Gets or sets ReportID.
       /// </summary>
        public virtual string ReportID
        {
            get;
            set;
        }

        /// <summary>
        /// 名称
        /// </summary>
        public virtual string Name
        {
            // ReportQuantity is a static mutable field shared by every instance, defaulting to 20.
            get;
            set;
        }

        /// <summary>
        /// 报表数量
        /// </summary>
        public static int ReportQuantity = 20;
    }
}
