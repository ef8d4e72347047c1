// Part of the Metas API stand-in (stubs/MetasApi): the goals engine. A meta de faturamento is held as daily goals
// (period × filial × employee × agrupamento × day); every change of value is spread over the days and employees of
// its scope by weight = filial's day weight × employee's level weight (unless told to ignore levels), absent days weigh 0.
using static Api;

namespace MetasApi;

public static class Motor
{
    public static void GerarDoSeed(MetaFaturamento m)
    {
        foreach (var p in m.Periodos)
            foreach (var f in m.Filiais) GarantirCelulas(m, f, p);
        foreach (var v in m.MetasFiliais)
        {
            var celulas = m.Dias.Where(d => d.PeriodoMensalId == v.PeriodoMensalId && d.FilialId == v.FilialId && d.AgrupamentoProdutoId == v.AgrupamentoProdutoId).ToList();
            try { Distribuir(celulas, v.Valor, false); } catch (RegraException) { }
        }
        foreach (var d in m.MetasDiarias)
        {
            var c = m.Dias.FirstOrDefault(x => x.PeriodoMensalId == d.PeriodoMensalId && x.FilialId == d.FilialId && x.FuncionarioId == d.FuncionarioId
                                              && x.AgrupamentoProdutoId == d.AgrupamentoProdutoId && x.Dia == d.Dia.Date);
            if (c == null) m.Dias.Add(c = new MetaDia { PeriodoMensalId = d.PeriodoMensalId, FilialId = d.FilialId, FuncionarioId = d.FuncionarioId, AgrupamentoProdutoId = d.AgrupamentoProdutoId, Dia = d.Dia.Date });
            c.Valor = d.Valor;
        }
    }

    // Zero goals for every current employee of the filial on every day of the period, for every agrupamento of the meta.
    public static void GarantirCelulas(MetaFaturamento m, int filialId, PeriodoMensal p)
    {
        var existentes = m.Dias.Where(d => d.PeriodoMensalId == p.Id && d.FilialId == filialId)
                               .Select(d => (d.FuncionarioId, d.AgrupamentoProdutoId, d.Dia)).ToHashSet();
        foreach (var e in Db.D.Funcionarios.Where(e => e.FilialId == filialId))
            foreach (var a in m.Agrupamentos)
                foreach (var dia in Db.DiasEntre(p.DataInicial, p.DataFinal))
                    if (!existentes.Contains((e.Id, a, dia)))
                        m.Dias.Add(new MetaDia { PeriodoMensalId = p.Id, FilialId = filialId, FuncionarioId = e.Id, AgrupamentoProdutoId = a, Dia = dia });
    }

    public static decimal Peso(MetaDia c, bool semNivel)
    {
        var e = Db.Funcionario(c.FuncionarioId);
        if (e == null || e.FilialId != c.FilialId || Db.Ausente(c.FuncionarioId, c.Dia)) return 0;
        var nivel = semNivel ? 1 : Db.NivelDe(c.FilialId, c.FuncionarioId, c.AgrupamentoProdutoId)?.Peso ?? 1;
        return Db.PesoDia(c.FilialId, c.Dia) * nivel;
    }

    public static void Distribuir(List<MetaDia> celulas, decimal valor, bool semNivel)
    {
        if (celulas.Count == 0) throw new RegraException("Não há funcionários nem dias na meta para receber o valor informado.");
        var pesos = celulas.Select(c => Peso(c, semNivel)).ToList();
        var total = pesos.Sum();
        if (total == 0)
            throw new RegraException("O somatório dos pesos (níveis dos funcionários, pesos diários e ausências) é igual a zero: não é possível distribuir o valor da meta.");
        decimal soma = 0; var maior = 0;
        for (var i = 0; i < celulas.Count; i++)
        {
            celulas[i].Valor = R(valor * pesos[i] / total);
            soma += celulas[i].Valor;
            if (pesos[i] > pesos[maior]) maior = i;
        }
        celulas[maior].Valor += valor - soma;
    }

    // The open daily goals that a change reaches. periodoId wins over mes; 0 means "all".
    public static List<MetaDia> Escopo(MetaFaturamento m, int filialId, int periodoId, int mes, int funcionarioId, DateTime? dia)
    {
        if (filialId > 0 && !m.Filiais.Contains(filialId)) throw new RegraException($"A filial {filialId} não faz parte da meta.", "filialId");
        if (mes is < 0 or > 12) throw new RegraException("Mês inválido.", "mes");
        var periodos = m.Periodos.Where(p => periodoId > 0 ? p.Id == periodoId : mes == 0 || p.DataFinal.Month == mes).ToList();
        if (periodoId > 0 && periodos.Count == 0) throw new RegraException($"O período {periodoId} não pertence à meta.", "periodoId");
        var fechados = periodos.Where(p => p.Status != 0).ToList();
        periodos = periodos.Except(fechados).ToList();
        if (periodos.Count == 0)
            throw new RegraException(fechados.Count > 0 ? "O período selecionado já está fechado e não pode ser alterado." : "Não há períodos na seleção.");
        if (dia != null && !periodos.Any(p => dia.Value.Date >= p.DataInicial.Date && dia.Value.Date <= p.DataFinal.Date))
            throw new RegraException("O dia informado não pertence ao período.", "dia");
        var filiais = filialId > 0 ? new List<int> { filialId } : m.Filiais;
        foreach (var p in periodos) foreach (var f in filiais) GarantirCelulas(m, f, p);
        var ids = periodos.Select(p => p.Id).ToHashSet();
        return m.Dias.Where(d => ids.Contains(d.PeriodoMensalId) && filiais.Contains(d.FilialId)
                                 && (funcionarioId == 0 || d.FuncionarioId == funcionarioId) && (dia == null || d.Dia == dia.Value.Date)).ToList();
    }

    // Sets the value of each agrupamento in the scope (agrupamento 0: the total, split among agrupamentos by their current share).
    public static void AplicarValores(MetaFaturamento m, List<MetaDia> escopo, IEnumerable<(int agrupamento, decimal valor)> projecoes, bool semNivel)
    {
        foreach (var (agrupamento, valor) in projecoes)
        {
            if (valor < 0) throw new RegraException("O valor da meta não pode ser negativo.", "valor");
            if (agrupamento == 0)
            {
                var grupos = escopo.GroupBy(c => c.AgrupamentoProdutoId).ToList();
                var atual = grupos.Sum(g => g.Sum(c => c.Valor));
                decimal resto = valor;
                for (var i = 0; i < grupos.Count; i++)
                {
                    var parte = i == grupos.Count - 1 ? resto : atual > 0 ? R(valor * grupos[i].Sum(c => c.Valor) / atual) : R(valor / grupos.Count);
                    resto -= parte;
                    Distribuir(grupos[i].ToList(), parte, semNivel);
                }
            }
            else
            {
                if (!m.Agrupamentos.Contains(agrupamento)) throw new RegraException($"O agrupamento {agrupamento} não faz parte da meta.", "agrupamentoProdutoId");
                Distribuir(escopo.Where(c => c.AgrupamentoProdutoId == agrupamento).ToList(), valor, semNivel);
            }
        }
    }

    // Runs a change all-or-nothing: on a broken rule the daily goals go back to what they were.
    public static void Atomico(MetaFaturamento m, Action acao)
    {
        var copia = m.Dias.Select(d => new MetaDia { PeriodoMensalId = d.PeriodoMensalId, FilialId = d.FilialId, FuncionarioId = d.FuncionarioId, AgrupamentoProdutoId = d.AgrupamentoProdutoId, Dia = d.Dia, Valor = d.Valor }).ToList();
        try { acao(); }
        catch { m.Dias = copia; throw; }
    }

    // MetaFaturamentoViewModel: the meta with one flat row per period × filial × employee × agrupamento.
    public static object MetaVm(MetaFaturamento m)
    {
        var linhas = m.Dias.GroupBy(d => (d.PeriodoMensalId, d.FilialId, d.FuncionarioId, d.AgrupamentoProdutoId))
                           .Select(g => (g.Key.PeriodoMensalId, g.Key.FilialId, g.Key.FuncionarioId, g.Key.AgrupamentoProdutoId, Valor: g.Sum(d => d.Valor))).ToList();
        foreach (var p in m.Periodos)
            foreach (var f in m.Filiais.Where(f => linhas.All(l => l.PeriodoMensalId != p.Id || l.FilialId != f)))
                linhas.AddRange(m.Agrupamentos.Select(a => (p.Id, f, 0, a, 0m)));
        return new
        {
            id = m.Id, ano = m.Ano, descricao = m.Descricao, objetivoId = m.ObjetivoId, objetivo = Db.Objetivo(m.ObjetivoId)?.Descricao ?? "",
            periodosMensais = linhas.OrderBy(l => l.PeriodoMensalId).ThenBy(l => l.FilialId).ThenBy(l => l.FuncionarioId).Select(l =>
            {
                var p = m.Periodos.First(x => x.Id == l.PeriodoMensalId);
                var a = Db.Agrupamento(l.AgrupamentoProdutoId);
                return new
                {
                    periodoMensalId = p.Id, dataInicial = p.DataInicial, dataFinal = p.DataFinal, statusFechamento = p.Status,
                    filialId = l.FilialId, filial = Db.NomeFilial(l.FilialId), funcionarioId = l.FuncionarioId, funcionario = Db.NomeFuncionario(l.FuncionarioId),
                    agrupamentoProdutoId = l.AgrupamentoProdutoId, agrupamentoProduto = a?.Descricao ?? "", tipoAgrupamento = Db.NomeTipo(a?.Tipo ?? 0), valor = l.Valor
                };
            }).ToList()
        };
    }

    // Net sales of one agrupamento (0: all agrupamentos of the meta) for a filial (0: all) and employee (0: all).
    public static decimal Vendido(IEnumerable<int> agrupamentos, DateTime ini, DateTime fim, int filialId, int funcionarioId)
    {
        var vendas = Db.Vendas(ini, fim, filialId, funcionarioId).ToList();
        return agrupamentos.Sum(a => Db.VendasDoAgrupamento(vendas, a).Sum(Db.Liquido));
    }
}
