/*
 * Short form of a billing goal: id, description and year.
 */
namespace GestaoMetas.Models.Definicao.Desmembramento
{
    public class MetaFaturamentoResumoViewModel
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
        public int Ano { get; set; }
    }
}
