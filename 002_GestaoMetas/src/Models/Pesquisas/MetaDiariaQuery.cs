/*
 * Filter for daily goal queries that identifies the goal, branch, employee and monthly period by
 * Id or integration reference, plus a day. GroupBy selects the grouping; it defaults to Nenhum,
 * the first enum member.
 */
using GestaoMetas.Models.API.Input;
using System;

namespace GestaoMetas.Models.Pesquisas
{
	public class MetaDiariaQuery : IQueryApi
	{
		public int MetaFaturamentoId { get; set; }

		public int FilialId { get; set; }

		public int FuncionarioId { get; set; }

		public int PeriodoMensalId { get; set; }

		public string FilialReferenciaIntegracaoId { get; set; }

		public string FuncionarioReferenciaIntegracaoId { get; set; }

		public DateTime Dia { get; set; }

		public TipoAgrupamento GroupBy { get; set; }

		public enum TipoAgrupamento
		{
			Nenhum,
			Dia,
			Funcionario
		}
	}
}
