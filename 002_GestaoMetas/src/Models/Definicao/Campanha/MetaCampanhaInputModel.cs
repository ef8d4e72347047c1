/*
 * Campaign goal as sent onward: description, status, type, grouping type, calculation text, start
 * and end dates, goal value and branch.
 */
using System;
using System.Collections.Generic;

namespace GestaoMetas.Models.Definicao.Campanha
{
    public class MetaCampanhaInputModel
    {
        public string Descricao { get; set; }
        public SituacaoMetaCampanha Situacao { get; set; }
        public TipoMetaCampanha Tipo { get; set; }
        public TipoAgrupamentoProdutosCampanha TipoAgrupamento { get; set; }
        public string TipoCalculoLucroBruto { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataTermino { get; set; }
        public decimal ValorMeta { get; set; }
        public int FilialId { get; set; }
        /// <summary>
        /// The range, item and employee lists start empty, so code can add to them without creating
        /// them first.
        /// </summary>
        public List<MetaCampanhaFaixaViewModel> Faixas { get; set; } = new List<MetaCampanhaFaixaViewModel>();
        public List<ItemAgrupamentoCampanha> Itens { get; set; } = new List<ItemAgrupamentoCampanha>();
        public List<FuncionarioCampanhaViewModel> Funcionarios { get; set; } = new List<FuncionarioCampanhaViewModel>();
    }
}
