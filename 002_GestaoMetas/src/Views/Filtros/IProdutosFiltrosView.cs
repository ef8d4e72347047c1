/*
 * Lets callers show the product filter dialog modally and read how it was closed.
 */
using System.Windows.Forms;

namespace GestaoMetas.Views.Filtros
{
    public interface IProdutosFiltrosView
    {
        DialogResult ShowDialog();
    }
}
