/*
 * Carries one change request: the MetaFaturamentoId, Mes, PeriodoMensalId, Dia, FilialId,
 * FuncionarioId and AgrupamentoProdutoId keys, a decimal Percentual, and a
 * DestinoAlteracaoMetaFaturamento value that names the destination of the change.
 */
using GestaoMetas.Models.Definicao;
using System;

namespace GestaoMetas.Models
{
    public class ProjecaoInputModel
    {
        public int MetaFaturamentoId { get; set; }
        public int Mes { get; set; }
        public int PeriodoMensalId { get; set; }
        public DateTime Dia { get; set; }
        public int FilialId { get; set; }
        public int FuncionarioId { get; set; }
        public int AgrupamentoProdutoId { get; set; }
        public decimal Percentual { get; set; }
        public DestinoAlteracaoMetaFaturamento Destino { get; set; }
    }
}
