/*
 * Plain record for a product group; the Display attribute gives Descricao the caption Descrição
 * for UI code.
 */
using System.ComponentModel.DataAnnotations;

namespace GestaoMetas.Models.Parametrizacao.AgrupamentoProduto
{
    public class GrupoProdutoViewModel
    {
        public int Id { get; set; }
        [Display(Name = "Descrição")]
        public string Descricao { get; set; }
        public string ReferenciaIntegracaoId { get; set; }
    }
}
