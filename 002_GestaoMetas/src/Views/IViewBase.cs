/*
 * Minimal view contract of Text, Name and Show, which a WinForms Form already provides.
 */
namespace GestaoMetas.Views
{
    public interface IViewBase
    {
        string Text { get; set; }
        string Name { get; set; }
        void Show();
    }
}
