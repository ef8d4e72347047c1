/*
 * Identifies one meta and one monthly period to close, with a TipoMeta string and a Previsao flag.
 */
namespace GestaoMetas.Models.Pagamentos.Input
{
    public class PeriodoFechamentoMetaInputModel
    {
        public int MetaId { get; set; }
        public string TipoMeta { get; set; }
        public int PeriodoMensalId { get; set; }
        public bool Previsao { get; set; }
    }
}
