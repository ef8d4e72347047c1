/*
 * Top level of a billing goal projection: id, year, description, objective id and total value,
 * with branch projections and detail rows in lists that start empty.
 */
using System.Collections.Generic;

namespace GestaoMetas.Models.Definicao.Projecao
{
    public class MetaFaturamentoProjecaoViewModel
    {
        public int Id { get; set; }
        public int Ano { get; set; }
        public string Descricao { get; set; }
        public int ObjetivoId { get; set; }
        public decimal Valor { get; set; }
        public List<FilialProjecaoViewModel> Filiais { get; set; } = new List<FilialProjecaoViewModel>();
        public List<DetalhamentoProjecaoViewModel> Detalhamentos { get; set; } = new List<DetalhamentoProjecaoViewModel>();
    }
}
