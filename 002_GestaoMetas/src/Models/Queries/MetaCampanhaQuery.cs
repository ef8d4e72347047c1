/*
 * Filter parameters for listing campaign goals by branch, date window, goal type, product grouping
 * type and status. Each enum offers -1 as an "all" option and labels its members with Description
 * attributes.
 */
using GestaoMetas.Models.API.Input;
using System;
using System.ComponentModel;

namespace GestaoMetas.Models.Queries
{
    public class MetaCampanhaQuery : IQueryApi
    {
        public int FilialId { get; set; }
        public DateTime Inicio { get; set; }
        public DateTime Termino { get; set; }
        /// <summary>
        /// TipoMetaCampanhaQuery has no member valued 0, so a new query holds an unnamed value here
        /// until it is set. The two properties below default to Produto and Inativa.
        /// </summary>
        public TipoMetaCampanhaQuery TipoMeta { get; set; }
        public TipoAgrupamentoProdutosCampanhaQuery TipoAgrupamento { get; set; }
        public SituacaoMetaCampanhaQuery Situacao { get; set; }

        public enum TipoMetaCampanhaQuery
        {
            /// <summary>
            /// -1 is the "all" option, kept apart from the positive type values.
            /// </summary>
            [Description("Todas")]
            Todas = -1,
            [Description("Ticket médio")]
            TicketMedio = 1,
            [Description("Unidades vendidas")]
            UnidadesVendidas = 2,
            [Description("Produtos vencimento")]
            VendaProdutosVencimento = 3,
            [Description("Ruptura de estoque")]
            RupturaEstoque = 4
        }

        public enum TipoAgrupamentoProdutosCampanhaQuery
        {
            [Description("Todos")]
            Todos = -1,
            [Description("Produto")]
            Produto = 0,
            [Description("Grupo principal")]
            GrupoPrincipal = 1,
            [Description("Subgrupo")]
            ProdutoSubgrupo = 2,
            [Description("Categoria")]
            ProdutoCategoria = 3,
            [Description("Laboratório")]
            ProdutoLaboratorio = 4
        }

        public enum SituacaoMetaCampanhaQuery
        {
            [Description("Todos")]
            Todos = -1,
            [Description("Inativa")]
            Inativa = 0,
            [Description("Ativa")]
            Ativa = 1,
            [Description("Processando")]
            Processando = 2,
            [Description("Fechada")]
            Fechada = 3
        }
    }
}
