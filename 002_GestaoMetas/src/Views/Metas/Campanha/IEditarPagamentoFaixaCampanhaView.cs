/*
 * Modal dialog that receives a MetaCampanhaFaixaViewModel through Editar, together with a
 * somenteValorFixo flag, and exposes it again as Faixa.
 */
using GestaoMetas.Models.Definicao.Campanha;
using GestaoMetas.Models.Usuarios;

namespace GestaoMetas.Views.Metas.Campanha
{
    public interface IEditarPagamentoFaixaCampanhaView : IViewDialogBase
    {
        MetaCampanhaFaixaViewModel Faixa { get; }
        void Editar(MetaCampanhaFaixaViewModel Faixa, bool somenteValorFixo);
    }
}
