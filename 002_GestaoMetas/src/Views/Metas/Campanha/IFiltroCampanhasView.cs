/*
 * Modal filter form. Its settable FilialId and Filial, its Inicio–Termino range and three nested
 * MetaCampanhaQuery types let controlling code prefill the search criteria and read them back.
 */
using GestaoMetas.Models.Queries;
using System;

namespace GestaoMetas.Views.Metas.Campanha
{
    public interface IFiltroCampanhasView : IViewDialogBase
    {
        event EventHandler SelecionarFilialClickEvent;

        int FilialId { get; set; }
        string Filial { get; set; }
        DateTime Inicio { get; set; }
        DateTime Termino { get; set; }
        MetaCampanhaQuery.TipoMetaCampanhaQuery TipoMeta { get; set; }
        MetaCampanhaQuery.TipoAgrupamentoProdutosCampanhaQuery TipoAgrupamento { get; set; }
        MetaCampanhaQuery.SituacaoMetaCampanhaQuery Situacao { get; set; }
    }
}
