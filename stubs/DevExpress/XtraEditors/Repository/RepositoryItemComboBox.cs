// Part of the DevExpress stand-in: the settings of a ComboBoxEdit (its items).
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox()
        {
            Items.CollectionChanged += (s, e) => OnPropertiesChanged();
        }

        protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Combo; } }

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public bool AutoComplete { get; set; } = true;

        public override TextEdit CreateEditor() { return Attach(new ComboBoxEdit()); }
    }
}
