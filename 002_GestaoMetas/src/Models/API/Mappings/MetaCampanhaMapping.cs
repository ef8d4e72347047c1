/*
 * Copies a campaign goal view model into its input model for sending.
 */
using System.Linq;
using GestaoMetas.Models.Definicao.Campanha;

namespace GestaoMetas.Models.API.Mappings
{
    public static class MetaCampanhaMapping
    {
        public static MetaCampanhaInputModel ParaInputModel(this MetaCampanhaViewModel metaCampanha)
        {
            // ToList turns the three binding lists into new plain lists, so later edits to the
            // view model's lists don't reach this input. The range, item and employee objects
            // inside are the same instances.
            return new MetaCampanhaInputModel
            {
                Descricao = metaCampanha.Descricao,
                Situacao = metaCampanha.Situacao,
                Tipo = metaCampanha.Tipo,
                TipoAgrupamento = metaCampanha.TipoAgrupamento,
                DataInicio = metaCampanha.DataInicio,
                DataTermino = metaCampanha.DataTermino,
                ValorMeta = metaCampanha.ValorMeta,
                FilialId = metaCampanha.FilialId,
                Faixas = metaCampanha.Faixas.ToList(),
                Itens = metaCampanha.Itens.ToList(),
                Funcionarios = metaCampanha.Funcionarios.ToList()
            };
        }
    }
}
