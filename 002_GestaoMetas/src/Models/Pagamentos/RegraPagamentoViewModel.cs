/*
 * View shapes for payment rules per branch and monthly period, broken down by product grouping
 * into applications and detail lines, with rewards per gamification and employee level.
 * RegraPagamentoViewModel derives its month fields and period label from its dates.
 * DetalhamentoRegraPagamentoViewModel ranks each line through Ordem.
 */
using GestaoMetas.Extensions;
using System;
using System.Collections.Generic;
using GestaoMetas.Models.Filial;

namespace GestaoMetas.Models.Pagamentos
{
    public class RegraPagamentoViewModel
    {
        private DateTime dataFinal;

        public int RegraPagamentoId { get; set; }
        public int FilialId { get; set; }
        public string Filial { get; set; }
        public int PeriodoMensalId { get; set; }
        public DateTime DataInicial { get; set; }

        public DateTime DataFinal
        {
            get => this.dataFinal;
            set
            {
                // Storing the date and refreshing Mes and MesDescricao together keeps all three
                // consistent. Those two have private setters, so this setter is their only writer,
                // and they stay 0 and null until DataFinal is assigned.
                this.dataFinal = value;
                this.Mes = this.dataFinal.Month;
                this.MesDescricao = dataFinal.MesParaPtBr();
            }
        }

        /// <summary>
        /// In custom format strings "/" is the current culture's date separator, so the label shows
        /// "/" only where the culture uses it. DataInicial shows day and month; DataFinal adds the
        /// four-digit year.
        /// </summary>
        public string PeriodoMensal => $"{this.DataInicial:dd/MM} - {this.dataFinal:dd/MM/yyyy}";
        public decimal ValorBonus { get; set; }
        public string TipoPagamento { get; set; }
        public string Direcionamento { get; set; }
        public int Mes { get; private set; }
        public string MesDescricao { get; private set; }
        

        public List<AgrupamentoProdutoRegraPagamentoViewModel> AgrupamentosProduto { get; set; } = 
            new List<AgrupamentoProdutoRegraPagamentoViewModel>();
    }

    public class AgrupamentoProdutoRegraPagamentoViewModel
    {
        public string AgrupamentoProduto { get; set; }
        public int AgrupamentoProdutoId { get; set; }
        public List<AplicacaoPagamentoViewModel> Aplicacoes { get; set; } =
            new List<AplicacaoPagamentoViewModel>();
        public List<DetalhamentoRegraPagamentoViewModel> Detalhamento { get; set; } = 
            new List<DetalhamentoRegraPagamentoViewModel>();
    }

    public class AplicacaoPagamentoViewModel
    {
        public int AgrupamentoProdutoId { get; set; }
        public string AgrupamentoProduto { get; set; }
        public int ProdutoGrupoPrincipalId { get; set; }
        public string ProdutoGrupoPrincipal { get; set; }
        public int ProdutoSubgrupoId { get; set; }
        public string ProdutoSubgrupo { get; set; }
        public int ProdutoCategoriaId { get; set; }
        public string ProdutoCategoria { get; set; }
        public int NivelFuncionarioId { get; set; }
        public string NivelFuncionario { get; set; }
        public decimal FaixaInicio { get; set; }
        public decimal FaixaTermino { get; set; }
        public int FaixaId { get; set; }
        public int ProdutoId { get; set; }
        public string Produto { get; set; }
        public string TipoPagamento { get; set; }
        public decimal Comissao { get; set; }
    }

    public class DetalhamentoRegraPagamentoViewModel
    {
        public int AgrupamentoProdutoId { get; set; }
        public string AgrupamentoProduto { get; set; }
        public int ProdutoGrupoPrincipalId { get; set; }
        public string ProdutoGrupoPrincipal { get; set; }
        public int ProdutoSubgrupoId { get; set; }
        public string ProdutoSubgrupo { get; set; }
        public int ProdutoCategoriaId { get; set; }
        public string ProdutoCategoria { get; set; }
        public int ProdutoId { get; set; }
        public string Produto { get; set; }
        public string TipoPagamento { get; set; }
        public int Ordem => this.ObterOrdemRegraPagamento();

        /// <summary>
        /// Uses the same scheme as PremiacaoDetalhes.Ordem but with a leading "1", so every value
        /// has five digits, from 10000 to 11111. Subgroup plus product gives 10101, and no levels
        /// gives 10000, so leading zeros are never lost and the result is never 0.
        /// </summary>
        private int ObterOrdemRegraPagamento()
        {
            int.TryParse(
                "1" +
                (ProdutoGrupoPrincipalId > 0 ? "1" : "0") +
                (ProdutoSubgrupoId > 0 ? "1" : "0") +
                (ProdutoCategoriaId > 0 ? "1" : "0") +
                (ProdutoId > 0 ? "1" : "0"), out var ordem);
            return ordem;
        }

        /// <summary>
        /// Starts empty; each entry groups rewards by gamification, then by employee level.
        /// </summary>
        public List<PremiacaoGamificacaoFuncionarioRegraPagamentoViewModel> Premiacoes { get; set; }
            = new List<PremiacaoGamificacaoFuncionarioRegraPagamentoViewModel>();
    }
}
