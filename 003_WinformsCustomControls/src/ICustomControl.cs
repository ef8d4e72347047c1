/*
 * Makes a control expose the text-edit repository item holding its editor settings.
 */
using DevExpress.XtraEditors.Repository;

namespace Winforms.CustomControls
{
    public interface ICustomControl
    {
        RepositoryItemTextEdit Properties { get; }
    }
}
