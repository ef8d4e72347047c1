/*
 * Holds the payment reference tree with selection flags, the input that carries a rule's direction
 * and its applications, and the campaign rule view.
 */
using System.Collections.Generic;


namespace GestaoMetas.Models.Pagamentos
{
    public class ReferenciaPagamentoViewModel
    {
        /// <summary>
        /// Selecionado is held per node, so selecting a parent does not by itself change the flags
        /// of its SubReferencias.
        /// </summary>
        public bool Selecionado { get; set; }
        public string Descricao { get; set; }
        public string Referencia { get; set; }
        public int ReferenciaId { get; set; }
        public string Nivel { get; set; }
        public decimal Valor { get; set; }
        public List<ReferenciaPagamentoViewModel> SubReferencias { get; set; } = new List<ReferenciaPagamentoViewModel>();
    }

    public class RegraPagamentoInputModel
    {
        /// <summary>
        /// The direction travels as a string here, while the campaign view below uses
        /// DirecionamentoRegraMetaCampanha and other requests use nested enums.
        /// </summary>
        public string Direcionamento { get; set; }
        public List<AplicacaoPagamentoInputModel> Aplicacoes { get; set; } = 
            new List<AplicacaoPagamentoInputModel>();
    }

    public class RegraPagamentoMetaCampanhaViewModel
    {
        public int FaixaId { get; set; }
        public int? AgrupamentoProdutoCampanhaId { get; set; }
        public int? FuncionarioId { get; set; }
        public DirecionamentoRegraMetaCampanha Direcionamento { get; set; }
        public List<AplicacaoPagamentoCampanhaViewModel> Aplicacoes { get; set; }
    }
}
