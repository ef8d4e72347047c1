// Part of the DevExpress stand-in: settings of a time editor (the calendar's time part; holds its settings).
namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }
}
