// Part of the DevExpress stand-in: the settings of a SpinEdit (a numeric editor with up/down).
using DevExpress.Data.Mask;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemSpinEdit()
        {
            MaskSettings.MaskManagerType = typeof(NumericMaskManager);
            MaskSettings.MaskExpression = "N00";
        }

        protected override ButtonPredefines DefaultButtonKind { get { return ButtonPredefines.Combo; } }

        public override TextEdit CreateEditor() { return Attach(new SpinEdit()); }
    }
}
