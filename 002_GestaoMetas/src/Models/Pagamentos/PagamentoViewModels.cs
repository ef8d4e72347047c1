/*
 * Payment view and input shapes for campaign goals and product groupings. Campaign references and
 * payment references nest recursively through SubReferencias. AplicacaoPagamentoCampanhaViewModel
 * tracks edits through EditModelBase and flags a property only when its setter receives a
 * different value. The reward views carry per-goal results with their detail lines. The query and
 * period types hold the filters for looking up commissions by dates, employee, branch, goal and
 * closing type.
 */
using GestaoMetas.Models.Parametrizacao.AgrupamentoProduto;
using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using GestaoMetas.Extensions;

namespace GestaoMetas.Models.Pagamentos
{
    public class ReferenciaAplicacaoMetaCampanhaViewModel
    {
        public int ReferenciaId { get; set; }
        public string ReferenciaNome { get; set; }
        public List<AplicacaoPagamentoCampanhaViewModel> Aplicacoes { get; set; } =
            new List<AplicacaoPagamentoCampanhaViewModel>();
    }

    public class ReferenciaPagamentoCampanhaViewModel
    {
        public string Descricao { get; set; }
        public string Referencia { get; set; }
        public int ReferenciaId { get; set; }
        public string Nivel { get; set; }
        public decimal Valor { get; set; }
        /// <summary>
        /// Each sub-reference is the same type, so references form a tree of any depth; the list
        /// starts empty, so a leaf node has an empty list rather than null.
        /// </summary>
        public List<ReferenciaPagamentoCampanhaViewModel> SubReferencias { get; set; } = new List<ReferenciaPagamentoCampanhaViewModel>();
    }

    public class RegraPagamentoMetaCampanhaInputModel
    {
        public int FaixaId { get; set; }
        public int FuncionarioId { get; set; }
        public int AgrupamentoCampanhaId { get; set; }
        public int Direcionamento { get; set; }
        /// <summary>
        /// This list has no initializer, so it is null until assigned.
        /// </summary>
        public List<AplicacaoPagamentoCampanhaInputModel> Aplicacoes { get; set; }
    }

    public class AgrupamentoPagamentoViewModel
    {
        public int AgrupamentoProdutoId { get; set; }
        public string AgrupamentoProduto { get; set; }
        public List<AplicacaoPagamentoViewModel> Aplicacoes { get; set; } = new List<AplicacaoPagamentoViewModel>();
    }

    public class AplicacaoPagamentoCampanhaViewModel : EditModelBase
    {
        private AgrupamentoProdutoViewModel agrupamentoProduto;
        private FuncionarioFilialViewModel funcionario;
        private TipoPagamentoMeta tipo;
        private decimal comissao;

        [Display(Order = -1)]
        public AgrupamentoProdutoViewModel AgrupamentoProdutoCampanha
        {
            get => this.agrupamentoProduto;
            set
            {
                // object.Equals treats two nulls as equal and otherwise defers to the current
                // value's Equals, which is reference equality unless AgrupamentoProdutoViewModel
                // overrides it; assigning an equal instance flags nothing.
                if (Equals(this.agrupamentoProduto, value))
                    return;

                this.agrupamentoProduto = value;

                MarkPropertyAsModified(nameof(AgrupamentoProdutoCampanha));
            }
        }

        [Display(Order = -1)]
        public FuncionarioFilialViewModel Funcionario
        {
            get => this.funcionario;
            set
            {
                // Follows the same rule as above: the employee counts as changed only when
                // object.Equals reports a difference.
                if (Equals(this.funcionario, value))
                    return;

                this.funcionario = value;

                MarkPropertyAsModified(nameof(Funcionario));
            }
        }

        public TipoPagamentoMeta TipoPagamento
        {
            get => this.tipo;
            set
            {
                // Enum values compare by their underlying number, so assigning the same member
                // again flags nothing.
                if (this.tipo == value)
                    return;

                this.tipo = value;

                MarkPropertyAsModified(nameof(TipoPagamento));
            }
        }

        public decimal Comissao
        {
            get => this.comissao;
            set
            {
                // By-value decimal comparison ignores scale, so 5.0 and 5.00 count as equal and
                // leave Comissao unflagged.
                if (decimal.Equals(this.comissao, value))
                    return;

                this.comissao = value;

                MarkPropertyAsModified(nameof(Comissao));
            }
        }
    }

    public class AplicacaoPagamentoInputModel
    {
        public int AgrupamentoProdutoId { get; set; }
        public string AgrupamentoProduto { get; set; }
        public int ProdutoGrupoPrincipalId { get; set; }
        public int ProdutoSubgrupoId { get; set; }
        public int ProdutoCategoriaId { get; set; }
        public int ProdutoId { get; set; }
        public int NivelFuncionarioId { get; set; }
        public int FaixaId { get; set; }
        public string TipoPagamento { get; set; }
        public decimal Comissao { get; set; }
    }

    public class PremiacaoViewModel
    {
        public string Tipo { get; set; }
        public int MetaId { get; set; }
        public string DescricaoMeta { get; set; }
        public int FuncionarioId { get; set; }
        public string Funcionario { get; set; }
        public int FilialId { get; set; }
        public string Filial { get; set; }
        public DateTime DataFechamento { get; set; }
        public DateTime PeriodoInicial { get; set; }
        public DateTime PeriodoTermino { get; set; }
        public decimal ComissaoValor { get; set; }
        public decimal MetaValor { get; set; }
        public decimal ResultadoValor { get; set; }
        public decimal ObjetivoAtingido { get; set; }
        public string AgrupamentoProduto { get; set; }
        public string NivelFuncionario { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Starts as an empty list, so a reward with no detail lines enumerates as empty rather
        /// than null.
        /// </summary>
        public List<PremiacaoDetalhes> Detalhes { get; set; } = new List<PremiacaoDetalhes>();
    }

    public class PremiacaoGamificacaoFuncionarioRegraPagamentoViewModel
    {
        public int GamificacaoId { get; set; }
        public string Gamificacao { get; set; }
        public List<PremiacaoNivelFuncionarioRegraPagamentoViewModel> PremiacaoNiveisFuncionarios { get; set; }
    }

    public class PremiacaoNivelFuncionarioRegraPagamentoViewModel
    {
        public int NivelFuncionarioId { get; set; }
        public string NivelFuncionario { get; set; }
        /// <summary>
        /// Starts empty. Through the indexer a repeated int key overwrites its amount, while
        /// Dictionary.Add throws on a duplicate key.
        /// </summary>
        public Dictionary<int, decimal> FaixaObjetivoComissao { get; set; } = new Dictionary<int, decimal>();
    }

    /// <summary>
    /// Filters for reading commissions: a date range, employee, branch, goal and closing type, plus
    /// the ResultadoSintetico flag.
    /// </summary>
    public class ObterComissoesQuery
    {
        public DateTime PeriodoInicial { get; set; }
        public DateTime PeriodoFinal { get; set; }
        public int FuncionarioId { get; set; }
        public int FilialId { get; set; }
        public int MetaId { get; set; }
        public bool ResultadoSintetico { get; set; }
        public TipoMetaFechamento TipoMeta { get; set; }
    }

    public class PeriodoFechamentoPagamentoInput
    {
        public int MetaId { get; set; }
        public int PeriodoMensalId { get; set; }
        public TipoMetaFechamento TipoMetaFechamento { get; set; }
    }
}
