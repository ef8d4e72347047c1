// Part of the DevExpress stand-in: a column of a tile's table layout.
namespace DevExpress.XtraEditors.TableLayout
{
    public class TableColumnDefinition
    {
        public TableDefinitionLength Length { get; } = new TableDefinitionLength();
    }
}
