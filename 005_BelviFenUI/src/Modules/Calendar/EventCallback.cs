/*
 * Delegate signatures for calendar events: month navigation, deleting a cell value, changes to the
 * current and selected dates, and clicks on the exception context menu.
 */
using System;

namespace BelviFen.UI.Modules.Calendar
{
    public delegate void MonthPrevClickEventHandler(object sender, EventArgs e);
    public delegate void MonthNextClickEventHandler(object sender, EventArgs e);
    public delegate void ExceptionContextMenuClick(object sender, ExceptionContextMenuClickEventHandler e);
    public delegate void OnCellValueDeleteEventHandler(object sender, EventArgs e);
    public delegate void OnCurrentDateChangedEventHandler(object sender, EventArgs e);
    public delegate void SelectedDateChangedEventHandler(object sender, SelectedDateChangedEventArgs e);
}
