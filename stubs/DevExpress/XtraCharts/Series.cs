// Part of the DevExpress stand-in: a chart series: its name, view and the data members its points are read from.
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public class Series : ISupportInitialize
    {
        string name, argumentDataMember;
        SeriesViewBase view;
        internal ChartControl Chart;

        public string Name { get { return name; } set { name = value; Changed(); } }
        public SeriesViewBase View { get { return view; } set { view = value; Changed(); } }
        public DefaultBoolean LabelsVisibility { get; set; }
        public string ArgumentDataMember { get { return argumentDataMember; } set { argumentDataMember = value; Changed(); } }
        public List<string> ValueDataMembers { get; } = new List<string>();

        /// <summary>Sets the member read for each point's argument and the members read for its values.</summary>
        public void SetDataMembers(string argumentDataMember, params string[] valueDataMembers)
        {
            this.argumentDataMember = argumentDataMember;
            ValueDataMembers.Clear();
            ValueDataMembers.AddRange(valueDataMembers);
            Changed();
        }

        void Changed() { Chart?.Rebuild(); }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
