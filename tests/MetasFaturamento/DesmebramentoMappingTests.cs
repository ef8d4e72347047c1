/*
 * Checks how ParaProjecaoViewModel turns a meta's flat period rows into the projection tree:
 * totals by agrupamento and by filial, then months, periods and employees. Linha builds one row
 * and names agrupamento 1 Medicamentos and any other id Perfumaria.
 */
using GestaoMetas.Models.Definicao.Desmembramento;
using GestaoMetas.Models.Definicao.Mappings;
using System;
using System.Linq;
using Xunit;

namespace GestaoMetas.Tests.MetasFaturamento
{
    public class DesmebramentoMappingTests
    {
        private static PeriodoMensalViewModel Linha(int periodo, string inicio, string fim, int filialId, string filial, int funcionarioId, string funcionario, int agrupamentoId, decimal valor) =>
            new PeriodoMensalViewModel
            {
                PeriodoMensalId = periodo, DataInicial = DateTime.Parse(inicio), DataFinal = DateTime.Parse(fim), FilialId = filialId, Filial = filial,
                FuncionarioId = funcionarioId, Funcionario = funcionario, AgrupamentoProdutoId = agrupamentoId, AgrupamentoProduto = agrupamentoId == 1 ? "Medicamentos" : "Perfumaria", Valor = valor
            };

        /// <summary>The API's flat rows (period × filial × employee × agrupamento) become the panels' tree: year, filiais, the twelve months, periods, employees.</summary>
        [Fact]
        public void LinhasDaApiViramAnoFiliaisMesesPeriodosEFuncionarios()
        {
            var meta = new MetaFaturamentoViewModel
            {
                Id = 7, Ano = 2026, Descricao = "Meta",
                PeriodosMensais = new[]
                {
                    Linha(1, "2026-10-01", "2026-10-31", 2, "Norte", 4, "Daniela", 1, 100),
                    Linha(1, "2026-10-01", "2026-10-31", 2, "Norte", 5, "Eduardo", 1, 150),
                    Linha(1, "2026-10-01", "2026-10-31", 2, "Norte", 4, "Daniela", 2, 30),
                    Linha(3, "2026-11-16", "2026-11-30", 1, "Centro", 1, "Ana", 1, 20),
                    Linha(2, "2026-11-01", "2026-11-15", 1, "Centro", 1, "Ana", 1, 200),
                    // a period that starts in December belongs to the month it ends in
                    Linha(4, "2025-12-26", "2026-01-25", 1, "Centro", 1, "Ana", 2, 40)
                }
            };

            var projecao = meta.ParaProjecaoViewModel();

            // 540 is the sum of all six rows: 100 + 150 + 30 + 20 + 200 + 40.
            Assert.Equal((7, 2026, 540m), (projecao.Id, projecao.Ano, projecao.Valor));
            // Agrupamento 1: 100 + 150 + 20 + 200 = 470; agrupamento 2: 30 + 40 = 70.
            Assert.Equal(new[] { (1, 470m), (2, 70m) }, projecao.Detalhamentos.Select(d => (d.AgrupamentoProdutoId, d.Valor)));
            // Centro: 20 + 200 + 40 = 260; Norte: 100 + 150 + 30 = 280.
            Assert.Equal(new[] { ("Centro", 260m), ("Norte", 280m) }, projecao.Filiais.Select(f => (f.Filial, f.Valor)));
            // Each filial gets all twelve months, 1 to 12, including months with no period.
            Assert.All(projecao.Filiais, f => Assert.Equal(Enumerable.Range(1, 12), f.Meses.Select(m => m.MesData)));

            var centro = projecao.Filiais[0];
            // Centro's January (index 0) holds period 4, which starts on 26/12/2025 and ends on
            // 25/01/2026.
            Assert.Equal(new[] { 4 }, centro.Meses[0].Periodos.Select(p => p.PeriodoMensalId));
            // Centro's November holds periods 2 and 3 in that order, although the rows list 3
            // first.
            Assert.Equal(new[] { 2, 3 }, centro.Meses[10].Periodos.Select(p => p.PeriodoMensalId));
            // November's value is 200 + 20 = 220.
            Assert.Equal(220m, centro.Meses[10].Valor);
            // No Centro row falls in October, so that month is 0.
            Assert.Equal(0m, centro.Meses[9].Valor);

            // Norte's October has a single period, period 1, into which its three rows merge.
            var outubro = Assert.Single(projecao.Filiais[1].Meses[9].Periodos);
            // 250 is Daniela's 100 plus Eduardo's 150 for agrupamento 1; the 30 is Daniela's
            // agrupamento 2.
            Assert.Equal(new[] { (1, 250m), (2, 30m) }, outubro.Detalhamentos.Select(d => (d.AgrupamentoProdutoId, d.Valor)));
            // Daniela's 130 is 100 + 30, and Eduardo's 150 is listed first.
            Assert.Equal(new[] { ("Eduardo", 150m), ("Daniela", 130m) }, outubro.Funcionarios.Select(f => (f.Funcionario, f.Valor)));
            Assert.Equal(new[] { (1, 100m), (2, 30m) }, outubro.Funcionarios[1].Detalhamentos.Select(d => (d.AgrupamentoProdutoId, d.Valor)));
        }
    }
}
