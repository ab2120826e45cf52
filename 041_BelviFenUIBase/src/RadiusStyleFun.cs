/*
 * Holds a rounded-corner switch and a corner radius, starting as off and 20, with no checks on
 * either value.
 */
using System;
using System.ComponentModel;

namespace BelviFen.UI.Base
{
    /// <summary>
    /// 自定义圆角样式
    /// </summary>
    [Serializable,
    TypeConverter(typeof(ExpandableObjectConverter)),
    RefreshProperties(RefreshProperties.All),
    Description("自定义圆角样式"),
    Category("圆角样式")
    ]
    public class RadiusStyleFun
    {
        private int _cornerRadius = 20;
        private bool _isRadius = false;

        /// <summary>
        /// 是否圆角
        /// </summary>
        [
        Browsable(true),
        RefreshProperties(RefreshProperties.All),
        Description("是否圆角")
        ]
        public bool IsRadius
        {
            get
            {
                return _isRadius;
            }
            set
            {
                _isRadius = value;
            }
        }

        /// <summary>
        /// 圆角角度
        /// </summary>
        [Browsable(true),
        RefreshProperties(RefreshProperties.All),
        Description("圆角角度")]
        public int CornerRadius
        {
            get
            {
                return _cornerRadius;
            }
            set
            {
                _cornerRadius = value;
            }
        }
        
        public override string ToString()
        {
            // Only the radius is shown, so a collapsed property grid entry reads, for example,
            // "20" whether or not IsRadius is on; any int, including zero or a negative number, is
            // stored and shown as given.
            return CornerRadius.ToString();
        }
    }
}
