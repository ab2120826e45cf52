/*
 * Design-time designer that sets which resize handles a control shows, based on the component's
 * AutoSize property when it has one.
 */
namespace BelviFen.UI.Base
{
    using System.ComponentModel;
    using System.Windows.Forms.Design;
    /// <summary>
    /// 自定义滚动条控件设计界面
    /// </summary>
    internal class ScrollbarControlDesigner : ControlDesigner
    {
        public override SelectionRules SelectionRules
        {
            get
            {
                var rules = base.SelectionRules;
                // The property is looked up by name through TypeDescriptor, so any component with
                // an AutoSize property is handled; without one the base rules are returned
                // unchanged.
                var property = TypeDescriptor.GetProperties(this.Component)["AutoSize"];

                if (property != null)
                {
                    // The value is cast straight to bool, so the property must be of that type.
                    var autoSize = (bool)property.GetValue(this.Component);
                    if (autoSize)
                    {
                        //自动调节大小时，垂直调节大小
                        rules = SelectionRules.Moveable | SelectionRules.Visible | SelectionRules.TopSizeable | SelectionRules.BottomSizeable;
                    }
                    else
                    {
                        rules = SelectionRules.Moveable |
                        SelectionRules.Visible |
                        SelectionRules.TopSizeable |
                        SelectionRules.BottomSizeable |
                        SelectionRules.LeftSizeable |
                        SelectionRules.RightSizeable;//水平垂直大小调节
                    }
                }

                return rules;
            }
        }
    }
}
