/*
 * Request that links an objetivo, by id, to a meta de faturamento.
 */
namespace GestaoMetas.Models.MetaFaturamento
{
    public class AtribuirObjetivoInputModel
    {
        public int MetaFaturamentoId { get; set; }
        public int ObjetivoId { get; set; }
    }
}
