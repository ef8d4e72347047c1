/*
 * An item in a campaign grouping, given as a reference id and a description.
 */
namespace GestaoMetas.Models.Definicao.Campanha
{
    public class ItemAgrupamentoCampanha
    {
        public int ReferenciaItemId { get; set; }
        public string Descricao { get; set; }
    }
}
