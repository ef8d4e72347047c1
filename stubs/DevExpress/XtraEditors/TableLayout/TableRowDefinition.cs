// Part of the DevExpress stand-in: a row of a tile's table layout.
namespace DevExpress.XtraEditors.TableLayout
{
    public class TableRowDefinition
    {
        public TableDefinitionLength Length { get; } = new TableDefinitionLength();
        public bool AutoHeight { get; set; }
    }
}
