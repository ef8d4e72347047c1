// Part of the DevExpress stand-in: the designer's layout converter, a component that keeps its settings.
using System.ComponentModel;

namespace DevExpress.XtraLayout.Converter
{
    public class LayoutConverter : Component
    {
        public LayoutConverter() { }
        public LayoutConverter(IContainer container) { container?.Add(this); }
    }
}
