using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;

namespace BelviFen
{
    public class GridViewEx : GridView
    {
        //SelectionChanged 增加不能重复加载的功能
        private object lockobj = new object();
        private Dictionary<Delegate, Delegate> eventList = new Dictionary<Delegate, Delegate>();

        [DXCategory("Property Changed")]
        public new event DevExpress.Data.SelectionChangedEventHandler SelectionChanged
        {
            add
            {
                lock (lockobj)
                {
                    // Delegates with the same target and method are equal, so adding the same
                    // handler again finds the existing entry, and another handler never does.
                    if (eventList.ContainsKey(value))
                    {
                        eventList.Remove(value);
                        // Detaching it before attaching again keeps only one copy in the base
                        // event, so a reloaded screen does not run it twice.
                        base.SelectionChanged -= value;             //先移除
                    }
                    eventList.Add(value, value);
                    base.SelectionChanged += value;                 //后加载
                }
            }
            remove
            {
                if (eventList.ContainsKey(value))
                {
                    eventList.Remove(value);
                }
                base.SelectionChanged -= value;
            }
        }
    }
}
