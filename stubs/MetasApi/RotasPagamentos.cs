// Part of the Metas API stand-in (stubs/MetasApi): payment rules and bonuses, period closing, commission processing and reversal, premiações.
using static Api;

namespace MetasApi;

public class PeriodoFilialIn { public int PeriodoMensalId, FilialId; }
public class RegraIn { public string Direcionamento; public List<Aplicacao> Aplicacoes = new(); }
public class RegrasIn { public int MetaFaturamentoId; public decimal ValorBonus; public string TipoPagamento, Direcionamento; public RegraIn Regra; public List<PeriodoFilialIn> ConfiguracoesRegraPagamento = new(); }
public class PeriodoMetaIn { public int MetaId, PeriodoMensalId; public string TipoMeta; public bool Previsao; public DateTime PeriodoInicial, PeriodoFinal; }
public class PeriodosIn { public List<PeriodoMetaIn> Periodos = new(); }
public class RegraCampanhaIn { public int FaixaId, FuncionarioId, AgrupamentoCampanhaId, Direcionamento; public List<AplicacaoCampanha> Aplicacoes = new(); }

public static class RotasPagamentos
{
    const string P = Base + "/pagamentos", PC = "/api/v1/pagamento/metas/campanha";

    static bool Campanha(string tipoMeta) => tipoMeta is "1" || string.Equals(tipoMeta, "Campanha", StringComparison.OrdinalIgnoreCase);
    static bool Percentual(string tipo) => tipo == null || tipo == "0" || tipo.StartsWith("PERC", StringComparison.OrdinalIgnoreCase);
    static string Direcao(string d) => d is "1" || string.Equals(d, "GERENTE", StringComparison.OrdinalIgnoreCase) ? "GERENTE" : "FUNCIONARIO";
    static string Nome(List<Classificacao> l, int id) => id == 0 ? "" : l.FirstOrDefault(x => x.Id == id)?.Descricao ?? "";
    static string NomeProduto(int id) => id == 0 ? "" : Db.Produto(id)?.Descricao ?? "";

    static RegraPagamento Regra(int meta, int periodo, int filial, string direcao) =>
        Db.D.RegrasPagamento.FirstOrDefault(r => r.MetaFaturamentoId == meta && r.PeriodoMensalId == periodo && r.FilialId == filial && r.Direcionamento == direcao);

    static RegraPagamento RegraOuNova(int meta, int periodo, int filial, string direcao)
    {
        var r = Regra(meta, periodo, filial, direcao);
        if (r == null)
            Db.D.RegrasPagamento.Add(r = new RegraPagamento { Id = Db.NovoId(Db.D.RegrasPagamento, x => x.Id), MetaFaturamentoId = meta, PeriodoMensalId = periodo, FilialId = filial, Direcionamento = direcao, TipoPagamento = "PERCENTUAL" });
        return r;
    }

    static object AplicacaoVm(Aplicacao a)
    {
        var faixa = Db.D.Objetivos.SelectMany(o => o.Faixas).FirstOrDefault(f => f.Id == a.FaixaId);
        return new
        {
            a.AgrupamentoProdutoId, agrupamentoProduto = Db.NomeAgrupamento(a.AgrupamentoProdutoId), a.ProdutoGrupoPrincipalId, produtoGrupoPrincipal = Nome(Db.D.GruposPrincipais, a.ProdutoGrupoPrincipalId),
            a.ProdutoSubgrupoId, produtoSubgrupo = Nome(Db.D.Subgrupos, a.ProdutoSubgrupoId), a.ProdutoCategoriaId, produtoCategoria = Nome(Db.D.Categorias, a.ProdutoCategoriaId),
            a.NivelFuncionarioId, nivelFuncionario = Db.Niveis().FirstOrDefault(n => n.Id == a.NivelFuncionarioId)?.Descricao ?? "",
            faixaInicio = faixa?.Inicio ?? 0, faixaTermino = faixa?.Termino ?? 0, a.FaixaId, a.ProdutoId, produto = NomeProduto(a.ProdutoId), a.TipoPagamento, a.Comissao
        };
    }

    // Rules and bonuses are set for each period × filial of the meta the client selected.
    static IResult ValidarPeriodos(MetaFaturamento m, List<PeriodoFilialIn> pfs, Validacao v) => v
        .Se(pfs.Count == 0, "configuracoesRegraPagamento", "Selecione ao menos um período.")
        .Se(pfs.Any(x => m.Periodos.All(p => p.Id != x.PeriodoMensalId) || !m.Filiais.Contains(x.FilialId)), "configuracoesRegraPagamento", "Período ou filial não pertence à meta.").Resultado;

    public static void Mapear(WebApplication app)
    {
        app.MapGet(Base + "/faturamento/pagamentos/regras", (HttpContext c) =>
        {
            var m = Db.Meta(I(c, "MetaFaturamentoId"));
            if (m == null) return NaoEncontrado("Meta de faturamento");
            int periodo = I(c, "PeriodoMensalId"), filial = I(c, "FilialId");
            var direcao = E(c, "Direcionamento", 0, "Funcionario=0,Gerente=1") == 1 ? "GERENTE" : "FUNCIONARIO";
            var detalhar = B(c, "PreencherDetalhamento");
            return Results.Ok(m.Periodos.Where(p => periodo == 0 || p.Id == periodo).OrderBy(p => p.DataInicial)
                .SelectMany(p => m.Filiais.Where(f => filial == 0 || f == filial).Select(f => (p, f, r: Regra(m.Id, p.Id, f, direcao))))
                .Select(x => new
                {
                    regraPagamentoId = x.r?.Id ?? 0, filialId = x.f, filial = Db.NomeFilial(x.f), periodoMensalId = x.p.Id, x.p.DataInicial, x.p.DataFinal,
                    valorBonus = x.r?.ValorBonus ?? 0, tipoPagamento = x.r?.TipoPagamento ?? "PERCENTUAL", direcionamento = direcao,
                    agrupamentosProduto = m.Agrupamentos.Select(a => new
                    {
                        agrupamentoProduto = Db.NomeAgrupamento(a), agrupamentoProdutoId = a, detalhamento = new List<object>(),
                        aplicacoes = detalhar && x.r != null ? x.r.Aplicacoes.Where(ap => ap.AgrupamentoProdutoId == a).Select(AplicacaoVm).ToList() : new List<object>()
                    }).ToList()
                }).ToList());
        });

        app.MapPost(Base + "/faturamento/pagamentos/regras", (RegrasIn i, HttpContext c) =>
        {
            if (Db.Meta(i.MetaFaturamentoId) is not { } m) return NaoEncontrado("Meta de faturamento");
            var aps = i.Regra?.Aplicacoes ?? new();
            var faixas = Db.Objetivo(m.ObjetivoId)?.Faixas.Select(f => f.Id).ToHashSet() ?? new();
            var erro = ValidarPeriodos(m, i.ConfiguracoesRegraPagamento, new Validacao()
                .Se(m.ObjetivoId == 0, "metaFaturamentoId", "A meta não possui objetivo: atribua um objetivo antes de configurar o pagamento.")
                .Se(aps.Count == 0, "aplicacoes", "Adicione ao menos uma regra de pagamento.")
                .Se(aps.Any(a => !m.Agrupamentos.Contains(a.AgrupamentoProdutoId)), "agrupamentoProdutoId", "Agrupamento não pertence à meta.")
                .Se(aps.Any(a => !faixas.Contains(a.FaixaId)), "faixaId", "Faixa não pertence ao objetivo da meta.")
                .Se(aps.Any(a => a.Comissao < 0 || Percentual(a.TipoPagamento) && a.Comissao > 100), "comissao", "Comissão negativa ou percentual acima de 100%."));
            if (erro != null) return erro;
            var agrupamentos = aps.Select(a => a.AgrupamentoProdutoId).ToHashSet();
            foreach (var pf in i.ConfiguracoesRegraPagamento)
            {
                var r = RegraOuNova(m.Id, pf.PeriodoMensalId, pf.FilialId, Direcao(i.Regra.Direcionamento));
                r.Aplicacoes.RemoveAll(a => agrupamentos.Contains(a.AgrupamentoProdutoId));
                r.Aplicacoes.AddRange(aps.Select(a => new Aplicacao
                {
                    AgrupamentoProdutoId = a.AgrupamentoProdutoId, ProdutoGrupoPrincipalId = a.ProdutoGrupoPrincipalId, ProdutoSubgrupoId = a.ProdutoSubgrupoId, ProdutoCategoriaId = a.ProdutoCategoriaId,
                    ProdutoId = a.ProdutoId, NivelFuncionarioId = a.NivelFuncionarioId, FaixaId = a.FaixaId, TipoPagamento = (a.TipoPagamento ?? "PERCENTUAL").ToUpperInvariant(), Comissao = a.Comissao
                }));
            }
            return Texto($"Regras registradas em {i.ConfiguracoesRegraPagamento.Count} período(s).");
        });

        app.MapPost(Base + "/faturamento/pagamentos/bonus", (RegrasIn i, HttpContext c) =>
        {
            if (Db.Meta(i.MetaFaturamentoId) is not { } m) return NaoEncontrado("Meta de faturamento");
            var erro = ValidarPeriodos(m, i.ConfiguracoesRegraPagamento, new Validacao()
                .Se(i.ValorBonus < 0 || Percentual(i.TipoPagamento) && i.ValorBonus > 100, "valorBonus", "Bônus negativo ou percentual acima de 100%."));
            if (erro != null) return erro;
            foreach (var pf in i.ConfiguracoesRegraPagamento)
            {
                var r = RegraOuNova(m.Id, pf.PeriodoMensalId, pf.FilialId, Direcao(i.Direcionamento));
                r.ValorBonus = i.ValorBonus;
                r.TipoPagamento = (i.TipoPagamento ?? "PERCENTUAL").ToUpperInvariant();
            }
            return Texto("Bônus configurado.");
        });

        app.MapGet(P + "/fechamento/periodos", (HttpContext c) =>
        {
            DateTime? ini = D(c, "inicio"), fim = D(c, "termino");
            var tipo = E(c, "tipo", -1, "Todos=-1,Faturamento=0,Campanha=1");
            var fechados = B(c, "fechados");
            bool Dentro(DateTime a, DateTime b) => (ini == null || b.Date >= ini.Value.Date) && (fim == null || a.Date <= fim.Value.Date);
            var faturamento = tipo == 1 ? [] : Db.D.MetasFaturamento.SelectMany(m => m.Periodos.Where(p => Dentro(p.DataInicial, p.DataFinal) && (!fechados || p.Status == 1))
                .Select(p => new { metaId = m.Id, periodoMensalId = p.Id, descricao = $"{m.Descricao} ({p.DataInicial:dd/MM} a {p.DataFinal:dd/MM/yyyy})", periodoInicial = p.DataInicial, periodoFinal = p.DataFinal, tipoMeta = "Faturamento", statusFechamento = p.Status }));
            var campanhas = tipo == 0 ? [] : Db.D.Campanhas.Where(cp => Dentro(cp.DataInicio, cp.DataTermino) && (!fechados || cp.Situacao == 3))
                .Select(cp => new { metaId = cp.Id, periodoMensalId = 0, descricao = cp.Descricao, periodoInicial = cp.DataInicio, periodoFinal = cp.DataTermino, tipoMeta = "Campanha", statusFechamento = cp.Situacao == 3 ? 1 : 0 });
            return faturamento.Concat(campanhas).OrderBy(x => x.periodoInicial);
        });

        app.MapPut(P + "/fechamento/solicitar", (List<PeriodoMetaIn> lista, HttpContext c) =>
        {
            if (lista == null || lista.Count == 0) return Regras(("periodos", "Selecione o(s) período(s) para o fechamento."));
            var total = Processar(lista, exigirAberto: true);
            Db.Notificar(U(c).Id, $"Fechamento de {lista.Count} período(s) concluído: {total} premiação(ões) calculada(s).");
            return Texto("Solicitação de fechamento recebida.");
        });

        app.MapPost(P + "/comissoes/processar", (PeriodosIn i) => i.Periodos.Count == 0 ? Regras(("periodos", "Selecione o(s) período(s) para processar."))
            : Texto($"{Processar(i.Periodos, exigirAberto: false)} premiação(ões) calculada(s)."));

        app.MapPost(P + "/comissoes/estornar", (PeriodosIn i, HttpContext c) =>
        {
            var estornados = 0;
            foreach (var x in i.Periodos)
                if (Campanha(x.TipoMeta))
                {
                    var cp = Db.D.Campanhas.FirstOrDefault(k => k.Id == x.MetaId) ?? throw new RegraException($"Meta de campanha {x.MetaId} não encontrada.");
                    estornados += Db.D.Premiacoes.RemoveAll(p => p.Tipo == "Campanha" && p.MetaId == cp.Id);
                    if (cp.Situacao == 3) cp.Situacao = 1;
                }
                else
                {
                    var m = Db.Meta(x.MetaId) ?? throw new RegraException($"Meta de faturamento {x.MetaId} não encontrada.");
                    foreach (var p in m.Periodos.Where(p => p.DataFinal.Date >= x.PeriodoInicial.Date && p.DataInicial.Date <= x.PeriodoFinal.Date))
                    {
                        estornados += Db.D.Premiacoes.RemoveAll(r => r.Tipo == "Faturamento" && r.MetaId == m.Id && r.PeriodoMensalId == p.Id);
                        p.Status = 0;
                    }
                }
            return estornados == 0 ? Falha("Não há premiações a estornar nos períodos informados.") : Texto($"{estornados} premiação(ões) estornada(s).");
        });

        app.MapGet(P + "/premiacoes", (HttpContext c) =>
        {
            int meta = I(c, "metaId"), func = I(c, "funcionarioId"), filial = I(c, "filialId"), tipo = E(c, "TipoDeMeta", -1, "Todos=-1,Faturamento=0,Campanha=1");
            DateTime? ini = D(c, "PeriodoInicial"), fim = D(c, "PeriodoFinal");
            var linhas = Db.D.Premiacoes.Where(p => (tipo == -1 || p.Tipo == (tipo == 1 ? "Campanha" : "Faturamento")) && (meta == 0 || p.MetaId == meta) && (func == 0 || p.FuncionarioId == func)
                                                    && (filial == 0 || p.FilialId == filial) && (ini == null || p.PeriodoTermino.Date >= ini.Value.Date) && (fim == null || p.PeriodoInicial.Date <= fim.Value.Date));
            if (B(c, "resultadoSintetico")) // one line per employee and period: values summed, no details
                linhas = linhas.GroupBy(p => (p.Tipo, p.MetaId, p.PeriodoMensalId, p.FuncionarioId, p.FilialId, Gerente: p.NivelFuncionario == "GERENTE")).Select(g => new Premiacao
                {
                    Tipo = g.Key.Tipo, MetaId = g.Key.MetaId, PeriodoMensalId = g.Key.PeriodoMensalId, FuncionarioId = g.Key.FuncionarioId, FilialId = g.Key.FilialId,
                    DescricaoMeta = g.First().DescricaoMeta, Funcionario = g.First().Funcionario, Filial = g.First().Filial, DataFechamento = g.Max(p => p.DataFechamento),
                    PeriodoInicial = g.First().PeriodoInicial, PeriodoTermino = g.First().PeriodoTermino, ComissaoValor = g.Sum(p => p.ComissaoValor), MetaValor = g.Sum(p => p.MetaValor),
                    ResultadoValor = g.Sum(p => p.ResultadoValor), ObjetivoAtingido = Pct(g.Sum(p => p.ResultadoValor), g.Sum(p => p.MetaValor)),
                    AgrupamentoProduto = string.Join(", ", g.Select(p => p.AgrupamentoProduto).Distinct()), NivelFuncionario = g.First().NivelFuncionario, Status = g.First().Status
                });
            return linhas.OrderBy(p => p.PeriodoInicial).ThenBy(p => p.Filial).ThenBy(p => p.Funcionario).ToList();
        });

        // ---- pagamento de metas de campanha (Api.Pagamento host) ----
        app.MapGet(PC + "/{id:int}/regras", (int id) => Db.D.Campanhas.Any(x => x.Id == id)
            ? Results.Ok(Db.D.RegrasCampanha.Where(r => r.MetaCampanhaId == id).Select(RegraCampanhaVm)) : NaoEncontrado("Meta de campanha"));

        app.MapPost(PC + "/{id:int}/regras", (int id, RegraCampanhaIn i) =>
        {
            if (Db.D.Campanhas.FirstOrDefault(x => x.Id == id) is not { } cp) return NaoEncontrado("Meta de campanha");
            var erro = new Validacao()
                .Se(cp.Faixas.All(f => f.Id != i.FaixaId), "faixaId", "A faixa não pertence à campanha.")
                .Se(i.FuncionarioId > 0 && !cp.Funcionarios.Contains(i.FuncionarioId), "funcionarioId", "O funcionário não participa da campanha.")
                .Se(i.AgrupamentoCampanhaId > 0 && Db.Agrupamento(i.AgrupamentoCampanhaId)?.Finalidade != "Campanha", "agrupamentoCampanhaId", "Agrupamento de campanha inexistente.")
                .Se(i.Direcionamento is < 0 or > 1 || i.Aplicacoes.Any(a => a.Comissao < 0 || a.TipoPagamento is < 0 or > 1), "aplicacoes", "Direcionamento ou aplicação de pagamento inválida.").Resultado;
            if (erro != null) return erro;
            int? func = i.FuncionarioId > 0 ? i.FuncionarioId : null, agr = i.AgrupamentoCampanhaId > 0 ? i.AgrupamentoCampanhaId : null;
            var r = Db.D.RegrasCampanha.FirstOrDefault(x => x.MetaCampanhaId == id && x.FaixaId == i.FaixaId && x.FuncionarioId == func && x.AgrupamentoProdutoCampanhaId == agr && x.Direcionamento == i.Direcionamento);
            if (r == null) Db.D.RegrasCampanha.Add(r = new RegraCampanha { MetaCampanhaId = id, FaixaId = i.FaixaId, FuncionarioId = func, AgrupamentoProdutoCampanhaId = agr, Direcionamento = i.Direcionamento });
            r.Aplicacoes = i.Aplicacoes;
            return Results.Ok(RegraCampanhaVm(r));
        });
    }

    static object RegraCampanhaVm(RegraCampanha r) => new
    {
        r.FaixaId, r.AgrupamentoProdutoCampanhaId, r.FuncionarioId, r.Direcionamento,
        aplicacoes = r.Aplicacoes.Select(a => new
        {
            agrupamentoProdutoCampanha = Db.Agrupamento(a.AgrupamentoProdutoCampanhaId ?? 0) is { } ag ? RotasCadastros.AgrupamentoVm(ag) : null,
            funcionario = Db.Funcionario(a.FuncionarioId ?? 0) is { } e ? new { e.Id, e.Nome, e.ReferenciaIntegracaoId, selecionado = false } : null, a.TipoPagamento, a.Comissao
        }).ToList()
    };

    // At start: closed periods and campaigns that dados.json lists no premiações for get them computed from its rules and sales.
    public static void FecharNaCarga()
    {
        foreach (var m in Db.D.MetasFaturamento)
            foreach (var p in m.Periodos.Where(p => p.Status == 1 && !Db.D.Premiacoes.Any(x => x.Tipo == "Faturamento" && x.MetaId == m.Id && x.PeriodoMensalId == p.Id)))
                Guardar(() => CalcularFaturamento(m, p, false), p.DataFinal);
        foreach (var cp in Db.D.Campanhas.Where(cp => cp.Situacao == 3 && !Db.D.Premiacoes.Any(x => x.Tipo == "Campanha" && x.MetaId == cp.Id)))
            Guardar(() => CalcularCampanha(cp, false), cp.DataTermino);
    }

    static void Guardar(Func<List<Premiacao>> calcular, DateTime fim)
    {
        try
        {
            foreach (var p in calcular())
            {
                p.Id = Db.NovoId(Db.D.Premiacoes, x => x.Id);
                p.DataFechamento = fim.Date.AddDays(1).AddHours(8);
                Db.D.Premiacoes.Add(p);
            }
        }
        catch (RegraException) { }
    }

    // Computes the premiações of each period asked (replacing earlier ones); a non-forecast run closes the period.
    static int Processar(List<PeriodoMetaIn> periodos, bool exigirAberto)
    {
        var novas = new List<(Func<Premiacao, bool> antigas, List<Premiacao> calculadas, Action fechar)>();
        foreach (var x in periodos)
        {
            if (Campanha(x.TipoMeta))
            {
                var cp = Db.D.Campanhas.FirstOrDefault(k => k.Id == x.MetaId) ?? throw new RegraException($"Meta de campanha {x.MetaId} não encontrada.");
                if (exigirAberto && !x.Previsao && cp.Situacao == 3) throw new RegraException($"A campanha {cp.Descricao} já está fechada.");
                novas.Add((p => p.Tipo == "Campanha" && p.MetaId == cp.Id, CalcularCampanha(cp, x.Previsao), () => { if (!x.Previsao) cp.Situacao = 3; }));
                continue;
            }
            var m = Db.Meta(x.MetaId) ?? throw new RegraException($"Meta de faturamento {x.MetaId} não encontrada.");
            var per = m.Periodos.FirstOrDefault(p => p.Id == x.PeriodoMensalId) ?? throw new RegraException($"O período {x.PeriodoMensalId} não pertence à meta {m.Descricao}.");
            if (exigirAberto && !x.Previsao && per.Status == 1) throw new RegraException($"O período {per.DataInicial:dd/MM} a {per.DataFinal:dd/MM/yyyy} já está fechado.");
            novas.Add((p => p.Tipo == "Faturamento" && p.MetaId == m.Id && p.PeriodoMensalId == per.Id, CalcularFaturamento(m, per, x.Previsao), () => { if (!x.Previsao) per.Status = 1; }));
        }
        var proximo = Db.NovoId(Db.D.Premiacoes, p => p.Id);
        foreach (var (antigas, calculadas, fechar) in novas)
        {
            Db.D.Premiacoes.RemoveAll(p => antigas(p));
            calculadas.ForEach(p => p.Id = proximo++);
            Db.D.Premiacoes.AddRange(calculadas);
            fechar();
        }
        return novas.Sum(n => n.calculadas.Count);
    }

    static List<Premiacao> CalcularFaturamento(MetaFaturamento m, PeriodoMensal p, bool previsao)
    {
        var obj = Db.Objetivo(m.ObjetivoId) ?? throw new RegraException($"A meta {m.Descricao} não possui objetivo: atribua um objetivo em Configurar Pagamento.");
        var lista = new List<Premiacao>();
        var vendas = Db.Vendas(p.DataInicial, p.DataFinal).ToList();
        foreach (var f in m.Filiais)
        {
            var celulas = m.Dias.Where(d => d.PeriodoMensalId == p.Id && d.FilialId == f).ToList();
            var daFilial = vendas.Where(v => v.FilialId == f).ToList();
            foreach (var g in celulas.GroupBy(d => (d.FuncionarioId, d.AgrupamentoProdutoId)))
            {
                var (e, a) = g.Key;
                var nivel = Db.NivelDe(f, e, a);
                lista.Add(Premiar(m, p, f, e, a, g.Sum(d => d.Valor), Db.VendasDoAgrupamento(daFilial.Where(v => v.FuncionarioId == e), a).ToList(),
                                  obj, Regra(m.Id, p.Id, f, "FUNCIONARIO"), nivel?.Id ?? 0, nivel?.Descricao ?? "", previsao));
            }
            var gerente = Db.Filial(f)?.GerenteFuncionarioId ?? 0; // the manager is paid on the whole filial, with the GERENTE rule (level 1)
            if (gerente > 0)
                foreach (var a in m.Agrupamentos)
                    lista.Add(Premiar(m, p, f, gerente, a, celulas.Where(d => d.AgrupamentoProdutoId == a).Sum(d => d.Valor), Db.VendasDoAgrupamento(daFilial, a).ToList(),
                                      obj, Regra(m.Id, p.Id, f, "GERENTE"), 1, "GERENTE", previsao));
        }
        return lista.Where(x => x != null).ToList();
    }

    // The most specific rule that applies to a product: produto, then categoria, subgrupo, grupo principal, then the whole agrupamento.
    static Aplicacao Melhor(List<Aplicacao> aplicacoes, Produto p) => p == null ? null : aplicacoes
        .Where(x => (x.ProdutoId == 0 || x.ProdutoId == p.Id) && (x.ProdutoCategoriaId == 0 || x.ProdutoCategoriaId == p.CategoriaId)
                    && (x.ProdutoSubgrupoId == 0 || x.ProdutoSubgrupoId == p.SubgrupoId) && (x.ProdutoGrupoPrincipalId == 0 || x.ProdutoGrupoPrincipalId == p.GrupoPrincipalId))
        .OrderByDescending(x => (x.ProdutoId > 0 ? 8 : 0) + (x.ProdutoCategoriaId > 0 ? 4 : 0) + (x.ProdutoSubgrupoId > 0 ? 2 : 0) + (x.ProdutoGrupoPrincipalId > 0 ? 1 : 0))
        .FirstOrDefault();

    static PremiacaoDetalhe Detalhe(string agrupamento, int regraId, int nivelId, Aplicacao ap, decimal valor, decimal percentual, decimal baseCalculo) => new()
    {
        AgrupamentoProduto = agrupamento, ComissaoId = regraId, NivelFuncionarioId = nivelId, ComissaoValor = valor, ComissaoPercentual = percentual, BaseCalculo = baseCalculo, VendaValor = baseCalculo,
        ProdutoGrupoPrincipalId = ap?.ProdutoGrupoPrincipalId ?? 0, ProdutoGrupoPrincipal = Nome(Db.D.GruposPrincipais, ap?.ProdutoGrupoPrincipalId ?? 0),
        ProdutoSubgrupoId = ap?.ProdutoSubgrupoId ?? 0, ProdutoSubgrupo = Nome(Db.D.Subgrupos, ap?.ProdutoSubgrupoId ?? 0),
        ProdutoCategoriaId = ap?.ProdutoCategoriaId ?? 0, ProdutoCategoria = Nome(Db.D.Categorias, ap?.ProdutoCategoriaId ?? 0), ProdutoId = ap?.ProdutoId ?? 0, Produto = NomeProduto(ap?.ProdutoId ?? 0)
    };

    // Sales against goal gives the objective reached and its faixa; each sale earns the most specific rule of that faixa and level; the bonus comes at 100%.
    static Premiacao Premiar(MetaFaturamento m, PeriodoMensal p, int filial, int funcionario, int agrupamento, decimal metaValor, List<Venda> vendas,
                             Objetivo obj, RegraPagamento regra, int nivelId, string nivel, bool previsao)
    {
        var venda = vendas.Sum(Db.Liquido);
        if (metaValor == 0 && venda == 0) return null;
        var pct = Pct(venda, metaValor);
        var faixa = obj.Faixas.OrderBy(x => x.Inicio).LastOrDefault(x => pct >= x.Inicio);
        var nome = Db.NomeAgrupamento(agrupamento);
        var detalhes = new List<PremiacaoDetalhe>();
        if (regra != null && faixa != null)
        {
            var aplicaveis = regra.Aplicacoes.Where(x => x.AgrupamentoProdutoId == agrupamento && x.FaixaId == faixa.Id && (x.NivelFuncionarioId == 0 || x.NivelFuncionarioId == nivelId)).ToList();
            foreach (var g in vendas.GroupBy(v => Melhor(aplicaveis, Db.Produto(v.ProdutoId))).Where(g => g.Key != null))
            {
                var baseCalculo = g.Sum(Db.Liquido);
                var valor = Percentual(g.Key.TipoPagamento) ? R(baseCalculo * g.Key.Comissao / 100) : g.Key.Comissao;
                detalhes.Add(Detalhe(nome, regra.Id, nivelId, g.Key, valor, Percentual(g.Key.TipoPagamento) ? g.Key.Comissao : Pct(valor, baseCalculo), baseCalculo));
            }
        }
        if (regra != null && regra.ValorBonus > 0 && pct >= 100)
        {
            var bonus = Percentual(regra.TipoPagamento) ? R(venda * regra.ValorBonus / 100) : regra.ValorBonus;
            detalhes.Add(Detalhe("Bônus: " + nome, regra.Id, nivelId, null, bonus, Pct(bonus, venda), venda));
        }
        return new Premiacao
        {
            Tipo = "Faturamento", MetaId = m.Id, PeriodoMensalId = p.Id, DescricaoMeta = m.Descricao, FuncionarioId = funcionario, Funcionario = Db.NomeFuncionario(funcionario),
            FilialId = filial, Filial = Db.NomeFilial(filial), DataFechamento = Db.Agora(), PeriodoInicial = p.DataInicial, PeriodoTermino = p.DataFinal,
            ComissaoValor = detalhes.Sum(d => d.ComissaoValor), MetaValor = metaValor, ResultadoValor = venda, ObjetivoAtingido = pct,
            AgrupamentoProduto = nome, NivelFuncionario = nivel, Status = previsao ? "PREVISAO" : "PAGAMENTO", Detalhes = detalhes
        };
    }

    // Campaign: the faixa reached pays the campaign's payment rule for it (else the faixa's own payment) plus the faixa's bonus.
    static List<Premiacao> CalcularCampanha(Campanha cp, bool previsao) => RotasMetas.Resultados(cp).Select(r =>
    {
        var faixa = cp.Faixas.OrderBy(f => f.Inicio).LastOrDefault(f => r.percentual >= f.Inicio);
        var detalhes = new List<PremiacaoDetalhe>();
        var itens = string.Join(", ", cp.Itens.Select(i => i.Descricao));
        if (faixa != null)
        {
            var regra = Db.D.RegrasCampanha.Where(x => x.MetaCampanhaId == cp.Id && x.FaixaId == faixa.Id && x.Direcionamento == 0 && (x.FuncionarioId == null || x.FuncionarioId == r.funcionarioId))
                                           .OrderByDescending(x => x.FuncionarioId.HasValue).FirstOrDefault()?.Aplicacoes.FirstOrDefault();
            var percentual = regra != null ? regra.TipoPagamento == 0 : Percentual(faixa.TipoPagamento);
            var taxa = regra?.Comissao ?? faixa.ValorPagamento;
            var valor = percentual ? R(r.faturamento * taxa / 100) : taxa;
            detalhes.Add(Detalhe(itens, 0, 0, null, valor, percentual ? taxa : Pct(valor, r.faturamento), r.faturamento));
            if (faixa.BonusValorPagamento > 0)
            {
                var bonus = Percentual(faixa.BonusTipoPagamento) ? R(r.faturamento * faixa.BonusValorPagamento / 100) : faixa.BonusValorPagamento;
                detalhes.Add(Detalhe("Bônus", 0, 0, null, bonus, Pct(bonus, r.faturamento), r.faturamento));
            }
        }
        return new Premiacao
        {
            Tipo = "Campanha", MetaId = cp.Id, DescricaoMeta = cp.Descricao, FuncionarioId = r.funcionarioId, Funcionario = Db.NomeFuncionario(r.funcionarioId),
            FilialId = cp.FilialId, Filial = Db.NomeFilial(cp.FilialId), DataFechamento = Db.Agora(), PeriodoInicial = cp.DataInicio, PeriodoTermino = cp.DataTermino,
            ComissaoValor = detalhes.Sum(d => d.ComissaoValor), MetaValor = cp.ValorMeta, ResultadoValor = r.atingido, ObjetivoAtingido = r.percentual,
            AgrupamentoProduto = itens, NivelFuncionario = "", Status = previsao ? "PREVISAO" : "PAGAMENTO", Detalhes = detalhes
        };
    }).ToList();
}
