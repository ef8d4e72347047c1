using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace GestaoMetas.Models.Definicao.Campanha
{
    public class MetaCampanhaViewModel
    {
        public int Id { get; set; }
        public string Descricao { get; set; }
        public SituacaoMetaCampanha Situacao { get; set; }
        public TipoMetaCampanha Tipo { get; set; }
        public TipoAgrupamentoProdutosCampanha TipoAgrupamento { get; set; }
        public CalculoLucroBruto TipoCalculoLucroBruto { get; set; }
        public DateTime DataInicio { get; set; }
        public DateTime DataTermino { get; set; }
        public decimal ValorMeta { get; set; }
        public decimal ResultadoMeta { get; set; }
        public int FilialId { get; set; }
        public string Filial { get; set; }
        public BindingList<MetaCampanhaFaixaViewModel> Faixas { get; set; } = new BindingList<MetaCampanhaFaixaViewModel>();
        public BindingList<ItemAgrupamentoCampanha> Itens { get; set; } = new BindingList<ItemAgrupamentoCampanha>();
        public BindingList<FuncionarioCampanhaViewModel> Funcionarios { get; set; } = new BindingList<FuncionarioCampanhaViewModel>();
        public List<FuncionarioCampanhaViewModel> ResultadoCampanhas { get; set; } = new List<FuncionarioCampanhaViewModel>();
    }
}
