// Part of the DevExpress stand-in: what a control's StyleController is (LayoutControl implements it).
namespace DevExpress.XtraEditors
{
    public interface IStyleController { }
}
