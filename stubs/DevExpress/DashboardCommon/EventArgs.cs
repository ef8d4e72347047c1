// Part of the DevExpress stand-in: event args and delegates of DevExpress.DashboardCommon.
using System;

namespace DevExpress.DashboardCommon
{
    public delegate void DataLoadingEventHandler(object sender, DataLoadingEventArgs e);
    public delegate void DataLoadingErrorEventHandler(object sender, DataLoadingErrorEventArgs e);

    /// <summary>Asks for the data of an object data source; Data may also be set later (after an await): the dashboard then shows it.</summary>
    public class DataLoadingEventArgs : EventArgs
    {
        readonly Action<object> dataSet;
        object data;

        internal DataLoadingEventArgs(string dataSourceName, string dataSourceComponentName, Action<object> dataSet)
        {
            DataSourceName = dataSourceName;
            DataSourceComponentName = dataSourceComponentName;
            this.dataSet = dataSet;
        }

        public string DataSourceName { get; }
        public string DataSourceComponentName { get; }
        public object Data { get { return data; } set { data = value; dataSet(value); } }
    }

    /// <summary>Reports that reading a data source failed; Handled = true keeps the dashboard from showing the error.</summary>
    public class DataLoadingErrorEventArgs : EventArgs
    {
        internal DataLoadingErrorEventArgs(string dataSourceName, Exception exception)
        {
            DataSourceName = dataSourceName;
            Exception = exception;
        }

        public string DataSourceName { get; }
        public Exception Exception { get; }
        public bool Handled { get; set; }
    }
}
