// Part of the DevExpress stand-in: a diagram with argument/value axes and secondary axes.
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraCharts
{
    public class XYDiagram : Diagram, ISupportInitialize
    {
        public AxisX AxisX { get; } = new AxisX();
        public AxisY AxisY { get; } = new AxisY();
        public List<SecondaryAxisX> SecondaryAxesX { get; } = new List<SecondaryAxisX>();
        public List<SecondaryAxisY> SecondaryAxesY { get; } = new List<SecondaryAxisY>();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
