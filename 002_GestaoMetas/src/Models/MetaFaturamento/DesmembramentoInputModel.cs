/*
 * Input for breaking a meta de faturamento down by filial, period, month, day or funcionario,
 * according to Destino.
 */
using GestaoMetas.Models.Definicao;
using System;
using System.Collections.Generic;

namespace GestaoMetas.Models.MetaFaturamento
{
    public class DesmembramentoInputModel
    {
        public int MetaFaturamentoId { get; set; }
        public int FilialId { get; set; }
        public int PeriodoId { get; set; }
        public DateTime Dia { get; set; }
        public int FuncionarioId { get; set; }
        /// <summary>
        /// Unlike the List in DesmembrarFuncionarioInputModel, this has no default and stays null
        /// unless it is set.
        /// </summary>
        public IEnumerable<ProjecaoAgrupamentoInputModel> Projecoes { get; set; }
        public DestinoAlteracaoMetaFaturamento Destino { get; set; }
        public int Mes { get; set; }
        public bool DesconsiderarPesoNiveis { get; set; }
    }

    /// <summary>
    /// Narrower variant that targets one funcionario in a given filial and period.
    /// </summary>
    public class DesmembrarFuncionarioInputModel
    {
        public int MetaFaturamentoId { get; set; }
        public int FilialId { get; set; }
        public int PeriodoId { get; set; }
        public int FuncionarioId { get; set; }
        public List<ProjecaoAgrupamentoInputModel> Projecoes { get; set; } = new List<ProjecaoAgrupamentoInputModel>();
    }
}
