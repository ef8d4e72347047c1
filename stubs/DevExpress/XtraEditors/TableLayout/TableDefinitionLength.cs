// Part of the DevExpress stand-in: the size of a table row or column (a relative weight).
namespace DevExpress.XtraEditors.TableLayout
{
    public class TableDefinitionLength
    {
        public double Value { get; set; } = 1;
    }
}
