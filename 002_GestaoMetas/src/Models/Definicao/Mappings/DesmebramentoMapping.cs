/*
 * Turns a MetaFaturamentoViewModel and its flat list of PeriodosMensais rows into a nested
 * projection tree: meta, then filial, then each of twelve months, then period, then funcionario.
 * At every level Valor is the sum of the rows below it, and Detalhamentos is built by the same
 * ObterDetalhamento grouping over the same subset of rows. Each level's detail totals therefore
 * add up to that level's Valor. The methods hold no shared state. Each one filters the caller's
 * rows again and passes the subset down.
 */
using GestaoMetas.Models.Definicao.Desmembramento;
using GestaoMetas.Models.Definicao.Projecao;
using System.Collections.Generic;
using System.Linq;

namespace GestaoMetas.Models.Definicao.Mappings
{
    public static class DesmebramentoMapping
    {
        /// <summary>
        /// The header fields are copied as they are. The total and the meta-wide Detalhamentos
        /// cover every row, whatever its filial or month.
        /// </summary>
        public static MetaFaturamentoProjecaoViewModel ParaProjecaoViewModel(this MetaFaturamentoViewModel meta)
        {

            var metaFaturamentoProjecao = new MetaFaturamentoProjecaoViewModel
            {
                Id = meta.Id,
                Ano = meta.Ano,
                ObjetivoId = meta.ObjetivoId,
                Descricao = meta.Descricao
            };
            metaFaturamentoProjecao.Valor = meta.PeriodosMensais.Sum(v => v.Valor);

            metaFaturamentoProjecao.Detalhamentos.AddRange(ObterDetalhamento(meta.PeriodosMensais));
            metaFaturamentoProjecao.Filiais.AddRange(ObterFilais(meta.PeriodosMensais));

            return metaFaturamentoProjecao;
        }

        /// <summary>
        /// Filiais are grouped by FilialId and sorted by name. The filial name comes from the first
        /// row of each group.
        /// </summary>
        private static IEnumerable<FilialProjecaoViewModel> ObterFilais(IEnumerable<PeriodoMensalViewModel> periodos)
        {
            var filiais = periodos
                .GroupBy(g => g.FilialId)
                .Select(s =>
                {

                    return new FilialProjecaoViewModel
                    {
                        Valor = s.Sum(v => v.Valor),
                        Filial = s.First().Filial,
                        FilialId = s.Key,

                    };
                })
                .OrderBy(o => o.Filial)
                .ToList();
            // Each filial always gets all twelve entries, even months with no rows. Those months
            // have Valor 0 and empty lists.
            var meses = new[] { "Janeiro", "Fevereiro", "Março", "Abril", "Maio", "Junho", "Julho", "Agosto", "Setembro", "Outubro", "Novembro", "Dezembro" };
            foreach (var filial in filiais)
            {
                // The original sequence is enumerated again for each filial and for each of its
                // months, so a lazily computed source is run again each time.
                var periodosFilial = periodos.Where(m => m.FilialId == filial.FilialId);
                filial.Detalhamentos.AddRange(ObterDetalhamento(periodosFilial));
                for (var i = 0; i < meses.Length; i++)
                {
                    // A period falls in a month only by its DataFinal. A period whose DataFinal is
                    // in March has Month 3, which matches i = 2 and lands under meses[2].
                    var periodosMesFilial = periodosFilial.Where(p => p.DataFinal.Month == i + 1);
                    filial.Meses.Add(ObterMes(periodosMesFilial, i + 1, meses[i]));
                }
            }

            return filiais;
        }

        /// <summary>
        /// Periods are grouped by PeriodoMensalId. Their dates and StatusFechamento come from the
        /// first row of each group. They are added to Periodos in DataFinal order.
        /// </summary>
        private static MesProjecaoViewModel ObterMes(IEnumerable<PeriodoMensalViewModel> metas, int mesData, string mesDescricao)
        {
            var mes = new MesProjecaoViewModel
            {

                MesData = mesData,
                MesDescricao = mesDescricao,
                Valor = metas.Sum(v => v.Valor)
            };
            mes.Detalhamentos.AddRange(ObterDetalhamento(metas));

            var periodos = metas
                .GroupBy(g => g.PeriodoMensalId)
                .Select(s =>
                {
                    var periodo = new PeriodoProjecaoViewModel
                    {
                        DataFinal = s.First().DataFinal,
                        DataInicial = s.First().DataInicial,
                        PeriodoMensalId = s.Key,
                        Valor = s.Sum(v => v.Valor),
                        StatusFechamento = s.First().StatusFechamento
                    };
                    return periodo;
                })
                .OrderBy(o => o.DataFinal)
                .ToList();


            foreach (var periodo in periodos)
            {
                var metasPeriodo = metas.Where(p => p.PeriodoMensalId == periodo.PeriodoMensalId);
                periodo.Detalhamentos.AddRange(ObterDetalhamento(metasPeriodo));
                mes.Periodos.Add(periodo);
                periodo.Funcionarios.AddRange(ObterFuncionarios(metasPeriodo));
            }

            return mes;
        }

        /// <summary>
        /// The grouping key is the pair of name and FuncionarioId. The results are ordered by
        /// Valor, highest first. Each entry's Detalhamentos uses rows filtered by FuncionarioId
        /// alone.
        /// </summary>
        private static IEnumerable<FuncionarioProjecaoViewModel> ObterFuncionarios(IEnumerable<PeriodoMensalViewModel> metas)
        {
            var funcionarios = metas
                .GroupBy(g => new { g.Funcionario, g.FuncionarioId })
                .Select(s =>
                {
                    var funcionario = new FuncionarioProjecaoViewModel
                    {
                        Valor = s.Sum(v => v.Valor),
                        Funcionario = s.Key.Funcionario,
                        FuncionarioId = s.Key.FuncionarioId
                    };
                    return funcionario;
                })
                .OrderByDescending(s => s.Valor)
                .ToList();


            foreach (var funcionario in funcionarios)
            {
                var metasPorFuncionario = metas.Where(m => m.FuncionarioId == funcionario.FuncionarioId);
                funcionario.Detalhamentos.AddRange(ObterDetalhamento(metasPorFuncionario));
            }

            return funcionarios;
        }

        /// <summary>
        /// Rows are grouped by AgrupamentoProdutoId and sorted by name, and empty input gives an
        /// empty list. Rows A=100, A=50 and B=30 give A 150 and B 30.
        /// </summary>
        private static IEnumerable<DetalhamentoProjecaoViewModel> ObterDetalhamento(IEnumerable<PeriodoMensalViewModel> metasPeriodo)
        {
            var detalhamentos = metasPeriodo
                .GroupBy(g => g.AgrupamentoProdutoId)
                .Select(s =>
                {
                    var detalhamento = new DetalhamentoProjecaoViewModel
                    {
                        AgrupamentoProduto = s.First().AgrupamentoProduto,
                        AgrupamentoProdutoId = s.Key,
                        TipoAgrupamento = s.First().TipoAgrupamento,
                        Valor = s.Sum(v => v.Valor)
                    };

                    return detalhamento;
                })
                .OrderBy(o => o.AgrupamentoProduto)
                .ToList();

            return detalhamentos;
        }
    }
}
