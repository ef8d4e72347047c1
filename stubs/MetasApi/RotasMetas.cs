// Part of the Metas API stand-in (stubs/MetasApi): metas de faturamento (registration, desmembramento, projections), sales, metas de campanha.
using static Api;

namespace MetasApi;

public class ProjecaoAgrupamentoIn { public int AgrupamentoProdutoId; public decimal Valor; }
// Body of desmembrar (a list of these), redefinir, projetar and por-periodo-vendas-anterior: the client's models share these names.
public class AlteracaoIn
{
    public int MetaFaturamentoId, FilialId, PeriodoId, PeriodoMensalId, FuncionarioId, Mes, AgrupamentoProdutoId, Destino;
    public DateTime Dia, InicioPeriodo, TerminoPeriodo; public decimal Percentual; public bool DesconsiderarPesoNiveis;
    public List<ProjecaoAgrupamentoIn> Projecoes = new();
}
public class PeriodoIn { public DateTime DataInicial, DataFinal; }
public class MetaIn
{
    public int Ano, MetaFaturamentoId, ObjetivoId; public string Descricao; public List<PeriodoIn> Periodos = new();
    public List<int> Filiais = new(), Agrupamentos = new(), AgrupamentosProdutosIds = new(), FiliaisId = new();
}
public class FuncionarioCampanhaIn { public int FuncionarioId; }
public class CampanhaIn
{
    public int Tipo, TipoAgrupamento, Situacao, FilialId; public string Descricao, TipoCalculoLucroBruto; public DateTime DataInicio, DataTermino; public decimal ValorMeta;
    public List<FaixaCampanha> Faixas = new(); public List<ItemCampanha> Itens = new(); public List<FuncionarioCampanhaIn> Funcionarios = new();
}

public static class RotasMetas
{
    const string FT = Base + "/faturamento";
    // DestinoAlteracaoMetaFaturamento: Mes 0, Periodo 1, Funcionario 2, FuncionarioDia 3, Dia 4; DestinoRedefinicao: Mes 0, Periodo 1, Dia 2.
    const int Mes = 0, Funcionario = 2, FuncionarioDia = 3, Dia = 4;

    static IResult ComMeta(int id, Func<MetaFaturamento, IResult> f) => Db.Meta(id) is { } m ? f(m) : NaoEncontrado("Meta de faturamento");

    // The four computing POSTs (Api.Permissoes: 401 without PROJETAR_METAS_DE_FATURAMENTO) change the meta all-or-nothing.
    static IResult Alterar(HttpContext c, int metaId, Func<MetaFaturamento, IResult> validar, Action<MetaFaturamento> alterar) =>
        ComMeta(metaId, m => validar(m) ?? Executar(m, alterar));

    static IResult Executar(MetaFaturamento m, Action<MetaFaturamento> alterar)
    {
        Motor.Atomico(m, () => alterar(m));
        return Results.Ok(Motor.MetaVm(m));
    }

    public static void Mapear(WebApplication app)
    {
        app.MapGet(FT, (HttpContext c) => Db.D.MetasFaturamento
            .Where(m => (I(c, "Id") == 0 || m.Id == I(c, "Id")) && (I(c, "Ano") == 0 || m.Ano == I(c, "Ano")) && Db.Contem(m.Descricao, S(c, "Descricao")))
            .OrderByDescending(m => m.Ano).ThenBy(m => m.Descricao).Skip(I(c, "Tamanho") > 0 ? (Math.Max(I(c, "Pagina", 1), 1) - 1) * I(c, "Tamanho") : 0).Take(I(c, "Tamanho") > 0 ? I(c, "Tamanho") : int.MaxValue)
            .Select(m => new { m.Id, m.Descricao, m.Ano, objetivo = Db.Objetivo(m.ObjetivoId)?.Descricao ?? "", valor = m.Dias.Sum(d => d.Valor), inicio = m.Periodos.Min(p => p.DataInicial), termino = m.Periodos.Max(p => p.DataFinal) }));

        app.MapGet(FT + "/{id:int}", (int id) => ComMeta(id, m => Results.Ok(Motor.MetaVm(m))));

        app.MapGet(FT + "/metas-diarias", (HttpContext c) => ComMeta(I(c, "MetaFaturamentoId"), m =>
        {
            int filial = I(c, "FilialId"), func = I(c, "FuncionarioId"), periodo = I(c, "PeriodoMensalId"), grupo = E(c, "GroupBy", 0, "Nenhum=0,Dia=1,Funcionario=2");
            string refFilial = S(c, "FilialReferenciaIntegracaoId"), refFunc = S(c, "FuncionarioReferenciaIntegracaoId");
            var dia = D(c, "Dia");
            var linhas = m.Dias.Where(d => (filial == 0 || d.FilialId == filial) && (func == 0 || d.FuncionarioId == func) && (periodo == 0 || d.PeriodoMensalId == periodo) && (dia == null || d.Dia == dia.Value.Date)
                                           && (string.IsNullOrEmpty(refFilial) || Db.Filial(d.FilialId)?.ReferenciaIntegracaoId == refFilial)
                                           && (string.IsNullOrEmpty(refFunc) || Db.Funcionario(d.FuncionarioId)?.ReferenciaIntegracaoId == refFunc));
            // GroupBy Dia: one row per day and agrupamento; Funcionario: per employee and agrupamento; Nenhum: per day, employee and agrupamento
            return Results.Ok(linhas.GroupBy(d => (grupo == 2 ? DateTime.MinValue : d.Dia, grupo == 1 ? 0 : d.FuncionarioId, d.AgrupamentoProdutoId)).OrderBy(g => g.Key.Item1).ThenBy(g => g.Key.Item2).Select(g =>
                Db.Agrupamento(g.Key.AgrupamentoProdutoId) is var a ? new
                {
                    dia = grupo == 2 ? g.Min(d => d.Dia) : g.Key.Item1, funcionarioId = g.Key.Item2, funcionario = Db.NomeFuncionario(g.Key.Item2), g.Key.AgrupamentoProdutoId,
                    agrupamentoProduto = a?.Descricao ?? "", tipoAgrupamento = Db.NomeTipo(a?.Tipo ?? 0), valor = g.Sum(d => d.Valor)
                } : null));
        }));

        app.MapGet(FT + "/metas-funcionarios", (HttpContext c) => ComMeta(I(c, "metaFaturamentoId"), m =>
        {
            int filial = I(c, "filialId"), periodo = I(c, "periodoMensalId");
            var dia = D(c, "dia"); // 0001-01-01: the whole period
            return Results.Ok(m.Dias.Where(d => (filial == 0 || d.FilialId == filial) && (periodo == 0 || d.PeriodoMensalId == periodo) && (dia == null || d.Dia == dia.Value.Date))
                .GroupBy(d => (d.FilialId, d.FuncionarioId, d.AgrupamentoProdutoId)).OrderBy(g => Db.NomeFuncionario(g.Key.FuncionarioId)).Select(g =>
                {
                    var (f, e, ag) = g.Key;
                    var nivel = Db.NivelDe(f, e, ag);
                    var a = Db.Agrupamento(ag);
                    return new
                    {
                        funcionarioId = e, funcionario = Db.NomeFuncionario(e), agrupamentoProdutoId = ag, agrupamentoProduto = a?.Descricao ?? "", tipoAgrupamento = Db.NomeTipo(a?.Tipo ?? 0),
                        valor = g.Sum(d => d.Valor), nivelFuncionario = nivel?.Descricao ?? "", nivelFuncionarioId = nivel?.Id ?? 0, pesoAplicado = Db.Funcionario(e)?.FilialId == f ? nivel?.Peso ?? 1 : 0
                    };
                }));
        }));

        app.MapGet(FT + "/periodos", (HttpContext c) =>
        {
            DateTime? ini = D(c, "PeriodoInicial"), fim = D(c, "PeriodoFinal");
            return Db.D.MetasFaturamento.SelectMany(m => m.Periodos.Select(p => (m, p)))
                .Where(x => (ini == null || x.p.DataFinal.Date >= ini.Value.Date) && (fim == null || x.p.DataInicial.Date <= fim.Value.Date) && (!B(c, "SomenteJaFechados") || x.p.Status == 1))
                .OrderBy(x => x.p.DataInicial).Select(x => new
                {
                    metaFaturamentoId = x.m.Id, periodoMensalId = x.p.Id, descricao = $"{x.m.Descricao} ({x.p.DataInicial:dd/MM} a {x.p.DataFinal:dd/MM/yyyy})",
                    periodoInicial = x.p.DataInicial, periodoFinal = x.p.DataFinal, tipoMeta = "Faturamento", statusFechamento = x.p.Status
                });
        });

        app.MapPost(FT + "/registrar", (MetaIn i, HttpContext c) =>
        {
            var periodos = i.Periodos.OrderBy(p => p.DataInicial).ToList();
            var erro = new Validacao()
                .Se(i.Ano is < 2000 or > 2100, "ano", "Ano inválido.")
                .Se(string.IsNullOrWhiteSpace(i.Descricao), "descricao", "Informe a descrição da meta.")
                .Se(periodos.Count == 0 || periodos.Any(p => p.DataFinal.Date < p.DataInicial.Date || p.DataFinal.Year != i.Ano), "periodos", "Informe os períodos: cada um termina no ano da meta e depois de começar.")
                .Se(periodos.Zip(periodos.Skip(1)).Any(p => p.Second.DataInicial.Date <= p.First.DataFinal.Date), "periodos", "Os períodos não podem se sobrepor.")
                .Se(i.Filiais.Count == 0 || i.Filiais.Any(f => Db.Filial(f) == null), "filiais", "Selecione filiais existentes.")
                .Se(i.Agrupamentos.Count == 0 || i.Agrupamentos.Any(a => Db.Agrupamento(a)?.Finalidade != "Faturamento"), "agrupamentos", "Selecione agrupamentos de faturamento existentes.").Resultado;
            if (erro != null) return erro;
            var proximo = Db.NovoId(Db.D.MetasFaturamento.SelectMany(m => m.Periodos), p => p.Id);
            var meta = new MetaFaturamento
            {
                Id = Db.NovoId(Db.D.MetasFaturamento, m => m.Id), Ano = i.Ano, Descricao = i.Descricao.Trim(), Filiais = i.Filiais.Distinct().ToList(), Agrupamentos = i.Agrupamentos.Distinct().ToList(),
                Periodos = periodos.Select(p => new PeriodoMensal { Id = proximo++, DataInicial = p.DataInicial.Date, DataFinal = p.DataFinal.Date }).ToList()
            };
            Motor.GerarDoSeed(meta);
            Db.D.MetasFaturamento.Add(meta);
            return Results.Ok(Motor.MetaVm(meta));
        });

        // Each item sets values (per agrupamento; 0 = the total) for the scope its Destino names, spread by weight.
        app.MapPost(FT + "/desmembrar", (List<AlteracaoIn> lista, HttpContext c) => lista == null || lista.Count == 0 ? Falha("Nenhum desmembramento informado.") :
            Alterar(c, lista[0].MetaFaturamentoId, m => lista.Any(x => x.MetaFaturamentoId != m.Id) ? Falha("Todos os desmembramentos devem ser da mesma meta.") : null, m =>
            {
                foreach (var i in lista)
                {
                    var porDia = i.Destino is Dia or FuncionarioDia;
                    if (porDia && i.Dia.Year <= 1) throw new RegraException("Informe o dia.", "dia");
                    if (i.Destino is Funcionario or FuncionarioDia && i.FuncionarioId == 0) throw new RegraException("Informe o funcionário.", "funcionarioId");
                    Motor.AplicarValores(m, Motor.Escopo(m, i.FilialId, i.PeriodoId, i.Mes, i.FuncionarioId, porDia ? i.Dia : null), i.Projecoes.Select(p => (p.AgrupamentoProdutoId, p.Valor)), i.DesconsiderarPesoNiveis);
                }
            }));

        // Keeps each agrupamento's total in the scope and spreads it again by today's weights (levels, day weights, absences).
        app.MapPost(FT + "/redefinir", (AlteracaoIn i, HttpContext c) => Alterar(c, i.MetaFaturamentoId, m => i.Destino == 2 && i.Dia.Year <= 1 ? Regras(("dia", "Informe o dia.")) : null, m =>
        {
            foreach (var g in Motor.Escopo(m, i.FilialId, i.Destino == 0 ? 0 : i.PeriodoId, i.Mes, 0, i.Destino == 2 ? i.Dia : null).GroupBy(x => x.AgrupamentoProdutoId).ToList())
                Motor.Distribuir(g.ToList(), g.Sum(x => x.Valor), false);
        }));

        // Each agrupamento's goal becomes the same period's sales a year before plus the growth % the client sends.
        app.MapPost(FT + "/desmembrar/por-periodo-vendas-anterior", (AlteracaoIn i, HttpContext c) => Alterar(c, i.MetaFaturamentoId,
            m => i.Projecoes.Count == 0 ? Regras(("projecoes", "Informe o crescimento de ao menos um agrupamento.")) : null, m =>
            {
                var periodos = m.Periodos.Where(p => p.Status == 0 && p.DataFinal.Date >= i.InicioPeriodo.Date && p.DataInicial.Date <= i.TerminoPeriodo.Date).ToList();
                var projetados = 0;
                foreach (var p in periodos)
                    foreach (var f in i.FilialId > 0 ? new List<int> { i.FilialId } : m.Filiais)
                    {
                        var escopo = Motor.Escopo(m, f, p.Id, 0, 0, null);
                        foreach (var pr in i.Projecoes)
                            foreach (var a in pr.AgrupamentoProdutoId == 0 ? m.Agrupamentos : new List<int> { pr.AgrupamentoProdutoId })
                            {
                                var anterior = Motor.Vendido(new[] { a }, p.DataInicial.AddYears(-1), p.DataFinal.AddYears(-1), f, 0);
                                if (anterior <= 0) continue; // no sales a year before: the goal stays as it is
                                projetados++;
                                Motor.AplicarValores(m, escopo, new[] { (a, R(anterior * (1 + pr.Valor / 100))) }, false);
                            }
                    }
                if (projetados == 0) throw new RegraException("Não há períodos abertos com vendas no mesmo período do ano anterior para projetar a meta.");
            }));

        app.MapPost(FT + "/projetar", (AlteracaoIn i, HttpContext c) => Alterar(c, i.MetaFaturamentoId, m => i.Percentual <= -100 ? Regras(("percentual", "O percentual deve ser maior que -100%.")) : null, m =>
        {
            var porDia = i.Destino is Dia or FuncionarioDia && i.Dia.Year > 1;
            var escopo = Motor.Escopo(m, i.FilialId, i.Destino == Mes ? 0 : i.PeriodoMensalId, i.Mes, i.FuncionarioId, porDia ? i.Dia : null)
                              .Where(x => i.AgrupamentoProdutoId == 0 || x.AgrupamentoProdutoId == i.AgrupamentoProdutoId).ToList();
            if (escopo.Count == 0) throw new RegraException("Nada a projetar na seleção.");
            escopo.ForEach(x => x.Valor = R(x.Valor * (1 + i.Percentual / 100)));
        }));

        app.MapPost(FT + "/agrupamento/adicionar", (MetaIn i) => ComMeta(i.MetaFaturamentoId, m =>
        {
            var novos = i.Agrupamentos.Distinct().Where(a => !m.Agrupamentos.Contains(a)).ToList();
            if (novos.Count == 0 || novos.Any(a => Db.Agrupamento(a)?.Finalidade != "Faturamento")) return Regras(("agrupamentos", "Selecione agrupamentos de faturamento que ainda não façam parte da meta."));
            m.Agrupamentos.AddRange(novos);
            foreach (var p in m.Periodos.Where(p => p.Status == 0)) foreach (var f in m.Filiais) Motor.GarantirCelulas(m, f, p);
            return Results.Ok(Motor.MetaVm(m));
        }));

        app.MapPost(FT + "/agrupamento/remover", (MetaIn i) => ComMeta(i.MetaFaturamentoId, m =>
        {
            var ids = i.AgrupamentosProdutosIds.Where(m.Agrupamentos.Contains).ToList();
            if (ids.Count == 0 || !m.Agrupamentos.Except(ids).Any()) return Regras(("agrupamentosProdutosIds", "Selecione agrupamentos da meta; ela precisa manter ao menos um."));
            var abertos = m.Periodos.Where(p => p.Status == 0).Select(p => p.Id).ToHashSet(); // closed periods keep their goals
            m.Dias.RemoveAll(d => ids.Contains(d.AgrupamentoProdutoId) && abertos.Contains(d.PeriodoMensalId));
            m.Agrupamentos.RemoveAll(a => ids.Contains(a) && !m.Dias.Any(d => d.AgrupamentoProdutoId == a));
            return Results.Ok(Motor.MetaVm(m));
        }));

        app.MapPost(FT + "/filial/adicionar", (MetaIn i) => ComMeta(i.MetaFaturamentoId, m =>
        {
            var novas = i.FiliaisId.Distinct().Where(f => !m.Filiais.Contains(f)).ToList();
            if (novas.Count == 0 || novas.Any(f => Db.Filial(f) == null)) return Regras(("filiaisId", "Selecione filiais existentes que ainda não façam parte da meta."));
            m.Filiais.AddRange(novas);
            foreach (var p in m.Periodos.Where(p => p.Status == 0)) foreach (var f in novas) Motor.GarantirCelulas(m, f, p);
            return Results.Ok(Motor.MetaVm(m));
        }));

        app.MapPut(FT + "/objetivo/atribuir", (MetaIn i) => ComMeta(i.MetaFaturamentoId, m =>
        {
            if (Db.Objetivo(i.ObjetivoId) is not { } o) return NaoEncontrado("Objetivo");
            if (o.Situacao != 0) return Regras(("objetivoId", "O objetivo está inativo."));
            m.ObjetivoId = o.Id;
            return Results.Ok(RotasCadastros.ObjetivoVm(o));
        }));

        // ---- vendas (net of returns) per filial, employee and agrupamento ----
        app.MapGet(FT + "/vendas-funcionario", (HttpContext c) =>
        {
            var filial = I(c, "filialId");
            var funcs = B(c, "considerarFuncionariosDaMeta") ? Db.D.Funcionarios.Where(e => e.FilialId > 0 && (filial == 0 || e.FilialId == filial)).Select(e => e.Id).ToHashSet() : null;
            var agrupamentos = I(c, "agrupamentoProdutoId") is > 0 and var ag ? new List<int> { ag } : Db.D.Agrupamentos.Where(a => a.Finalidade == "Faturamento" && a.Situacao == 0).Select(a => a.Id).ToList();
            return VendasAgrupadas(D(c, "dataInicio") ?? DateTime.Today, D(c, "dataTermino") ?? DateTime.Today, filial, 0, agrupamentos, funcs);
        });

        app.MapGet(FT + "/vendas-periodo", (HttpContext c) => ComMeta(I(c, "metaFaturamentoId"), m =>
        {
            var periodos = Is(c, "periodosSelecionados");
            var funcs = B(c, "considerarFuncionariosMeta") ? m.Dias.Where(d => periodos.Count == 0 || periodos.Contains(d.PeriodoMensalId)).Select(d => d.FuncionarioId).ToHashSet() : null;
            return Results.Ok(VendasAgrupadas(D(c, "dataInicio") ?? DateTime.Today, D(c, "dataTermino") ?? DateTime.Today, I(c, "filialId"), I(c, "funcionarioId"),
                                              I(c, "agrupamentoProdutoId") is > 0 and var ag ? new List<int> { ag } : m.Agrupamentos, funcs).Where(l => m.Filiais.Contains(l.FilialId)));
        }));

        // Sales per employee in the window, per working day, projected over the selected periods' days (absences counted unless told not to).
        app.MapGet(FT + "/projetar/meta/funcionario", (HttpContext c) => ComMeta(I(c, "metaFaturamentoId"), m =>
        {
            var filial = I(c, "filialId");
            var semAusencias = B(c, "desconsiderarAusencias");
            var ids = Is(c, "periodosSelecionados");
            var periodos = m.Periodos.Where(p => ids.Count == 0 || ids.Contains(p.Id)).ToList();
            var vendas = Db.Vendas(D(c, "dataInicio") ?? DateTime.Today, D(c, "dataTermino") ?? DateTime.Today, filial).ToList();
            var janela = Db.DiasEntre(D(c, "dataInicio") ?? DateTime.Today, D(c, "dataTermino") ?? DateTime.Today).ToList();
            var linhas = m.Dias.Where(d => periodos.Any(p => p.Id == d.PeriodoMensalId) && (filial == 0 || d.FilialId == filial)).GroupBy(d => (d.FuncionarioId, d.AgrupamentoProdutoId)).Select(g =>
            {
                var (e, a) = g.Key;
                var trabalhados = janela.Count(d => semAusencias || !Db.Ausente(e, d));
                var aTrabalhar = periodos.SelectMany(p => Db.DiasEntre(p.DataInicial, p.DataFinal)).Count(d => semAusencias || !Db.Ausente(e, d));
                var venda = Db.VendasDoAgrupamento(vendas.Where(v => v.FuncionarioId == e), a).Sum(Db.Liquido);
                var diaria = trabalhados == 0 ? 0 : R(venda / trabalhados);
                return new
                {
                    funcionarioId = e, funcionario = Db.NomeFuncionario(e), agrupamentoProdutoId = a, agrupamentoProduto = Db.NomeAgrupamento(a), valorVenda = venda, vendaDiaria = diaria,
                    vendaProjetada = R(diaria * aTrabalhar), valorMeta = g.Sum(d => d.Valor), quantidadeDiasParaTrabalhar = aTrabalhar, quantidadeDiasPeriodo = janela.Count, desempenhoFuncionario = 0m
                };
            }).ToList();
            return Results.Ok(linhas.Select(l => l with { desempenhoFuncionario = Pct(l.vendaProjetada, linhas.Where(x => x.agrupamentoProdutoId == l.agrupamentoProdutoId).Sum(x => x.vendaProjetada)) })
                                    .OrderBy(l => l.agrupamentoProduto).ThenByDescending(l => l.valorVenda));
        }));

        // ---- metas de campanha (MetaCampanhaQuery: enums by name or number) ----
        app.MapGet(Base + "/campanha", (HttpContext c) =>
        {
            DateTime? ini = D(c, "Inicio"), fim = D(c, "Termino");
            int tipo = E(c, "TipoMeta", -1, "Todas=-1,TicketMedio=1,UnidadesVendidas=2,VendaProdutosVencimento=3,RupturaEstoque=4,MediaUnidadesVendidas=5,LucroBruto=6"),
                tipoAgr = E(c, "TipoAgrupamento", -1, "Todos=-1,Produto=0,GrupoPrincipal=1,ProdutoSubgrupo=2,ProdutoCategoria=3,ProdutoLaboratorio=4"),
                situacao = E(c, "Situacao", -1, "Todos=-1,Inativa=0,Ativa=1,Processando=2,Fechada=3");
            return Db.D.Campanhas.Where(x => (I(c, "FilialId") == 0 || x.FilialId == I(c, "FilialId")) && (ini == null || x.DataTermino.Date >= ini.Value.Date) && (fim == null || x.DataInicio.Date <= fim.Value.Date)
                                             && (tipo == -1 || x.Tipo == tipo) && (tipoAgr == -1 || x.TipoAgrupamento == tipoAgr) && (situacao == -1 || x.Situacao == situacao))
                                 .OrderByDescending(x => x.DataInicio).Select(CampanhaVm).ToList();
        });
        app.MapGet(Base + "/campanha/{id:int}", (int id) => Db.D.Campanhas.FirstOrDefault(x => x.Id == id) is { } cp ? Results.Ok(CampanhaVm(cp)) : NaoEncontrado("Meta de campanha"));
        app.MapPost(Base + "/campanha", (CampanhaIn i) => SalvarCampanha(null, i));
        app.MapPut(Base + "/campanha/{id:int}", (int id, CampanhaIn i) => SalvarCampanha(id, i));
    }

    public record Linha(int FilialId, string Filial, int FuncionarioId, string Funcionario, int AgrupamentoProdutoId, string AgrupamentoProduto, decimal Valor, decimal PercentualVendas, decimal ValorVenda);

    // VendasAgrupamentoViewModel rows; PercentualVendas is the employee's share of the filial's sales of that agrupamento.
    static List<Linha> VendasAgrupadas(DateTime ini, DateTime fim, int filial, int funcionario, List<int> agrupamentos, HashSet<int> funcionarios)
    {
        var vendas = Db.Vendas(ini, fim, filial, funcionario).Where(v => funcionarios == null || funcionarios.Contains(v.FuncionarioId)).ToList();
        return agrupamentos.SelectMany(a =>
        {
            var doAgr = Db.VendasDoAgrupamento(vendas, a).ToList();
            return doAgr.GroupBy(v => (v.FilialId, v.FuncionarioId)).Select(g => g.Sum(Db.Liquido) is var valor
                ? new Linha(g.Key.FilialId, Db.NomeFilial(g.Key.FilialId), g.Key.FuncionarioId, Db.NomeFuncionario(g.Key.FuncionarioId), a, Db.NomeAgrupamento(a),
                            valor, Pct(valor, doAgr.Where(v => v.FilialId == g.Key.FilialId).Sum(Db.Liquido)), valor) : null);
        }).OrderBy(l => l.Filial).ThenBy(l => l.AgrupamentoProduto).ThenByDescending(l => l.ValorVenda).ToList();
    }

    // Per employee of the campaign: what the campaign measures (units for unit campaigns, net value otherwise) against the goal.
    public static List<(int funcionarioId, decimal faturamento, decimal atingido, decimal percentual)> Resultados(Campanha cp)
    {
        var vendas = Db.Vendas(cp.DataInicio, cp.DataTermino < DateTime.Today ? cp.DataTermino : DateTime.Today, cp.FilialId)
                       .Where(v => Db.Produto(v.ProdutoId) is { } p && cp.Itens.Any(i => i.ReferenciaItemId == Db.IdClassificacao(p, cp.TipoAgrupamento))).ToList();
        return cp.Funcionarios.Select(e =>
        {
            var dele = vendas.Where(v => v.FuncionarioId == e).ToList();
            var atingido = cp.Tipo is 2 or 5 ? dele.Sum(v => v.Quantidade) : dele.Sum(Db.Liquido);
            return (e, dele.Sum(Db.Liquido), atingido, Pct(atingido, cp.ValorMeta));
        }).ToList();
    }

    public static object CampanhaVm(Campanha cp) => new
    {
        cp.Id, cp.Descricao, cp.DataInicio, cp.DataTermino, cp.Tipo, cp.TipoAgrupamento, cp.Situacao, cp.TipoCalculoLucroBruto, cp.FilialId, filial = Db.NomeFilial(cp.FilialId), cp.ValorMeta,
        faixas = cp.Faixas.OrderBy(f => f.Inicio).ToList(), cp.Itens,
        // the program's list shows each campaign's employees (Funcionarios) with their results
        funcionarios = ResultadosFuncionarios(cp),
        resultadoMeta = Resultados(cp).Sum(r => r.atingido),
        resultadoCampanhas = ResultadosFuncionarios(cp)
    };

    static List<object> ResultadosFuncionarios(Campanha cp) => Resultados(cp).Select(r => cp.Faixas.OrderBy(f => f.Inicio).LastOrDefault(f => r.percentual >= f.Inicio) is var faixa ? (object)new
    {
        r.funcionarioId, funcionario = Db.NomeFuncionario(r.funcionarioId), faixaInicial = faixa?.Inicio ?? 0, faixaFinal = faixa?.Termino ?? 0,
        r.faturamento, resultadoAtingido = r.atingido, percentualAtingido = r.percentual
    } : null).ToList();

    static readonly string[] CalculosLucro = { "", "CustoFinal", "CustoLiquido", "CustoMedio" };

    static IResult SalvarCampanha(int? id, CampanhaIn i)
    {
        if ((id == null ? new Campanha() : Db.D.Campanhas.FirstOrDefault(x => x.Id == id)) is not { } cp) return NaoEncontrado("Meta de campanha");
        var faixas = i.Faixas.OrderBy(f => f.Inicio).ToList();
        var calculo = int.TryParse(i.TipoCalculoLucroBruto, out var n) && n > 0 && n < CalculosLucro.Length ? CalculosLucro[n] : i.TipoCalculoLucroBruto;
        var erro = new Validacao()
            .Se(string.IsNullOrWhiteSpace(i.Descricao), "descricao", "Informe a descrição da campanha.")
            .Se(i.DataTermino.Date < i.DataInicio.Date, "dataTermino", "O término deve ser posterior ao início.")
            .Se(Db.Filial(i.FilialId) == null, "filialId", "Selecione a filial.")
            .Se(i.Tipo is < 1 or > 6 || i.TipoAgrupamento is < 0 or > 4, "tipo", "Tipo de meta ou de agrupamento inválido.")
            .Se(faixas.Count == 0 || faixas.Zip(faixas.Skip(1)).Any(p => p.Second.Inicio < p.First.Termino) || faixas.Any(f => f.ValorPagamento < 0), "faixas", "Informe faixas que não se sobreponham, com pagamento positivo.")
            .Se(i.Funcionarios.Count == 0 || i.Funcionarios.Any(f => Db.Funcionario(f.FuncionarioId) == null), "funcionarios", "Selecione funcionários existentes.")
            .Se(i.ValorMeta < 0, "valorMeta", "O valor da meta não pode ser negativo.")
            .Se(i.Tipo == 6 && !CalculosLucro.Skip(1).Contains(calculo), "tipoCalculoLucroBruto", "Informe o tipo de cálculo do lucro bruto.").Resultado;
        if (erro != null) return erro;
        var proximo = Db.NovoId(Db.D.Campanhas.SelectMany(x => x.Faixas), f => f.Id);
        cp.Descricao = i.Descricao.Trim(); cp.DataInicio = i.DataInicio.Date; cp.DataTermino = i.DataTermino.Date; cp.Tipo = i.Tipo; cp.TipoAgrupamento = i.TipoAgrupamento;
        cp.Situacao = i.Situacao; cp.FilialId = i.FilialId; cp.ValorMeta = i.ValorMeta; cp.TipoCalculoLucroBruto = i.Tipo == 6 ? calculo : null;
        faixas.ForEach(f => { if (f.Id <= 0 || cp.Faixas.All(x => x.Id != f.Id)) f.Id = proximo++; f.TipoPagamento ??= "Percentual"; });
        cp.Faixas = faixas;
        cp.Itens = i.Itens.GroupBy(x => x.ReferenciaItemId).Select(g => new ItemCampanha { ReferenciaItemId = g.Key, Descricao = Db.Tabela(i.TipoAgrupamento).FirstOrDefault(x => x.Id == g.Key)?.Descricao ?? g.First().Descricao }).ToList();
        cp.Funcionarios = i.Funcionarios.Select(f => f.FuncionarioId).Distinct().ToList();
        if (id == null) { cp.Id = Db.NovoId(Db.D.Campanhas, x => x.Id); Db.D.Campanhas.Add(cp); }
        return Results.Ok(CampanhaVm(cp));
    }
}
