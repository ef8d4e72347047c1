// Part of the DevExpress stand-in: event args and delegates of the dashboard designer/viewer.
using System;
using System.ComponentModel;

namespace DevExpress.DashboardWin
{
    public delegate void DashboardLoadedEventHandler(object sender, DashboardLoadedEventArgs e);
    public delegate void DashboardSavingEventHandler(object sender, DashboardSavingEventArgs e);
    public delegate void DashboardClosingEventHandler(object sender, DashboardClosingEventArgs e);

    /// <summary>A dashboard was set or loaded (before its data is read).</summary>
    public class DashboardLoadedEventArgs : EventArgs
    {
        public DashboardLoadedEventArgs(DashboardCommon.Dashboard dashboard) { Dashboard = dashboard; }
        public DashboardCommon.Dashboard Dashboard { get; }
    }

    /// <summary>The designer is about to save; Handled = true means the handler saved it.</summary>
    public class DashboardSavingEventArgs : EventArgs
    {
        public DashboardSavingEventArgs(DashboardCommon.Dashboard dashboard, DashboardSaveCommand command) { Dashboard = dashboard; Command = command; }
        public DashboardCommon.Dashboard Dashboard { get; }
        public DashboardSaveCommand Command { get; }
        public bool Handled { get; set; }
    }

    /// <summary>The designer is closing; IsDashboardModified left true makes it ask to save; Cancel keeps it open.</summary>
    public class DashboardClosingEventArgs : CancelEventArgs
    {
        public DashboardClosingEventArgs(DashboardCommon.Dashboard dashboard, bool isDashboardModified) { Dashboard = dashboard; IsDashboardModified = isDashboardModified; }
        public DashboardCommon.Dashboard Dashboard { get; }
        public bool IsDashboardModified { get; set; }
    }
}
