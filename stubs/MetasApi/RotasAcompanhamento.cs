// Part of the Metas API stand-in (stubs/MetasApi): dashboards (layouts and data), sales report, stored events, integration history.
using static Api;

namespace MetasApi;

public class DashboardIn { public int? Id; public string Descricao, XmlDashboard; public bool SomenteLeitura, Inativo; }

public static class RotasAcompanhamento
{
    const string DB = Base + "/dashboards";

    static object DashboardVm(Dashboard d) => new
    {
        id = d.Id, descricao = d.Descricao, xmlDashboard = d.XmlDashboard, somenteLeitura = d.SomenteLeitura, inativo = d.Inativo,
        autor = new { id = d.AutorId, nome = Db.Usuario(d.AutorId)?.Nome ?? "" }
    };

    // Meta against sales per filial × agrupamento × day of the meta (optionally one period / one filial): DadosPainelViewModel rows.
    static IEnumerable<object> DadosPainel(MetaFaturamento m, int periodoId, int filialId, bool porFuncionario = false)
    {
        var periodos = m.Periodos.Where(p => periodoId == 0 || p.Id == periodoId).ToList();
        var celulas = m.Dias.Where(d => periodos.Any(p => p.Id == d.PeriodoMensalId) && (filialId == 0 || d.FilialId == filialId)).ToList();
        var produtos = Db.D.Produtos.ToDictionary(p => p.Id);
        var vendas = periodos.SelectMany(p => Db.Vendas(p.DataInicial, p.DataFinal, filialId)).ToList();
        return celulas.GroupBy(d => (d.PeriodoMensalId, d.FilialId, porFuncionario ? d.FuncionarioId : 0, d.AgrupamentoProdutoId, d.Dia)).OrderBy(g => g.Key.Dia).ThenBy(g => g.Key.FilialId).Select(g =>
        {
            var (per, f, e, a, dia) = g.Key;
            var agr = Db.Agrupamento(a);
            var venda = vendas.Where(v => v.FilialId == f && (e == 0 || v.FuncionarioId == e) && v.Dia.Date == dia && produtos.TryGetValue(v.ProdutoId, out var p) && Db.ProdutoNoAgrupamento(p, agr)).Sum(Db.Liquido);
            var meta = g.Sum(d => d.Valor);
            var periodo = periodos.First(p => p.Id == per);
            return (object)new
            {
                metaFaturamentoId = m.Id, metaFaturamento = m.Descricao, periodoMensalId = per, periodo = $"{periodo.DataInicial:dd/MM} a {periodo.DataFinal:dd/MM/yyyy}",
                filialId = f, filial = Db.NomeFilial(f), funcionarioId = e, funcionario = Db.NomeFuncionario(e), agrupamentoProdutoId = a, agrupamentoProduto = agr?.Descricao ?? "", tipoAgrupamento = Db.NomeTipo(agr?.Tipo ?? 0),
                dia, ano = dia.Year, mes = dia.Month, valorMeta = meta, valorVenda = venda, valor = meta, percentualAtingido = Pct(venda, meta)
            };
        }).ToList();
    }

    public static void Mapear(WebApplication app)
    {
        // ---- dashboards: layouts ----
        app.MapGet(DB, (HttpContext c) =>
        {
            var situacao = E(c, "situacao", -1, "Todos=-1,Ativo=0,Inativo=1");
            return Results.Ok(Db.Pagina(Db.D.Dashboards.Where(d => Db.Contem(d.Descricao, S(c, "pesquisa")) && (situacao == -1 || d.Inativo == (situacao == 1)))
                                                  .OrderBy(d => d.Descricao).Select(DashboardVm), I(c, "pagina", 1), I(c, "tamanho", 100)));
        });
        app.MapGet(DB + "/{id:int}", (int id) => Db.D.Dashboards.FirstOrDefault(d => d.Id == id) is { } d ? Results.Ok(DashboardVm(d)) : NaoEncontrado("Dashboard"));
        app.MapPost(DB, (DashboardIn i, HttpContext c) => SalvarDashboard(null, i, c));
        app.MapPut(DB + "/{id:int}", (int id, DashboardIn i, HttpContext c) => SalvarDashboard(id, i, c));

        // ---- dashboards: data ----
        app.MapGet(DB + "/dados/{metaId:int}", (int metaId, HttpContext c) =>
            Db.Meta(metaId) is { } m ? Results.Ok(DadosPainel(m, I(c, "periodoMensalId"), I(c, "filialId"), porFuncionario: true)) : NaoEncontrado("Meta de faturamento"));

        app.MapGet(DB + "/metas-dias-periodo/{metaId:int}", (int metaId, HttpContext c) =>
        {
            var m = Db.Meta(metaId);
            if (m == null) return NaoEncontrado("Meta de faturamento");
            var periodo = I(c, "periodoMensalId");
            if (periodo > 0 && m.Periodos.All(p => p.Id != periodo)) return NaoEncontrado("Período da meta");
            return Results.Ok(DadosPainel(m, periodo, I(c, "filialId")));
        });

        app.MapGet(DB + "/vendedores/{metaId:int}", (int metaId, HttpContext c) =>
        {
            var m = Db.Meta(metaId);
            if (m == null) return NaoEncontrado("Meta de faturamento");
            int periodo = I(c, "periodoMensalId"), filial = I(c, "filialId");
            var periodos = m.Periodos.Where(p => periodo == 0 || p.Id == periodo).ToList();
            return Results.Ok(m.Dias.Where(d => periodos.Any(p => p.Id == d.PeriodoMensalId) && (filial == 0 || d.FilialId == filial))
                .GroupBy(d => (d.FilialId, d.FuncionarioId)).Select(g =>
                {
                    var (f, e) = g.Key;
                    var meta = g.Sum(d => d.Valor);
                    var venda = periodos.Sum(p => Motor.Vendido(m.Agrupamentos, p.DataInicial, p.DataFinal, f, e));
                    var nivel = Db.NivelDe(f, e, m.Agrupamentos.FirstOrDefault());
                    return new
                    {
                        funcionarioId = e, funcionario = Db.NomeFuncionario(e), filialId = f, filial = Db.NomeFilial(f), nivelFuncionario = nivel?.Descricao ?? "",
                        valorMeta = meta, valorVenda = venda, percentualAtingido = Pct(venda, meta), objetivoAtingido = Pct(venda, meta)
                    };
                }).OrderByDescending(x => x.percentualAtingido).ToList());
        });

        app.MapGet(DB + "/evolucao-filiais/{filialId:int}", (int filialId, HttpContext c) =>
        {
            // filialId 0 (the view's TODOS): every filial of the meta.
            if (filialId != 0 && Db.Filial(filialId) == null) return NaoEncontrado("Filial");
            DateTime? ini = D(c, "dataInicial"), fim = D(c, "dataFinal");
            return Results.Ok(Db.D.MetasFaturamento.Where(m => filialId == 0 || m.Filiais.Contains(filialId))
                .SelectMany(m => m.Periodos.Where(p => (ini == null || p.DataFinal.Date >= ini.Value.Date) && (fim == null || p.DataInicial.Date <= fim.Value.Date)).Select(p => (m, p)))
                .OrderBy(x => x.p.DataInicial).Select(x =>
                {
                    var celulas = x.m.Dias.Where(d => d.PeriodoMensalId == x.p.Id && (filialId == 0 || d.FilialId == filialId)).ToList();
                    var pesos = celulas.Select(d => (d.FilialId, d.FuncionarioId, d.AgrupamentoProdutoId)).Distinct()
                                       .Select(k => (decimal)(Db.NivelDe(k.FilialId, k.FuncionarioId, k.AgrupamentoProdutoId)?.Peso ?? 0)).ToList();
                    return new
                    {
                        periodoMensalId = x.p.Id, filialId, periodo = $"{x.p.DataInicial:dd/MM} a {x.p.DataFinal:dd/MM/yyyy}", valorMeta = celulas.Sum(d => d.Valor),
                        valorVenda = (filialId == 0 ? x.m.Filiais : new List<int> { filialId }).Sum(f => Motor.Vendido(x.m.Agrupamentos, x.p.DataInicial, x.p.DataFinal, f, 0)),
                        pesoNivelFuncionario = pesos.Count == 0 ? 0 : R(pesos.Average())
                    };
                }).ToList());
        });

        // ---- relatório de vendas por funcionário e agrupamento ----
        app.MapGet(Base + "/relatorios", (HttpContext c) =>
        {
            DateTime ini = D(c, "periodoInicial") ?? new DateTime(DateTime.Today.Year, 1, 1), fim = D(c, "periodoFinal") ?? DateTime.Today;
            if (fim < ini) return Regras(("periodoFinal", "O período final é anterior ao inicial."));
            int filial = I(c, "filialId"), func = I(c, "funcionarioId"), agr = I(c, "agrupamentoProdutoId");
            var vendas = Db.Vendas(ini, fim, filial, func).ToList();
            return Results.Ok(Db.AgrupamentosFaturamento().Where(a => agr == 0 || a.Id == agr)
                .SelectMany(a => Db.VendasDoAgrupamento(vendas, a.Id).GroupBy(v => (v.FilialId, v.FuncionarioId)).Select(g => new
                {
                    filial = Db.NomeFilial(g.Key.FilialId), funcionario = Db.NomeFuncionario(g.Key.FuncionarioId), agrupamentoProduto = a.Descricao,
                    venda = g.Sum(v => v.Valor), devolucao = g.Sum(v => v.Devolucao)
                }))
                .OrderBy(l => l.filial).ThenBy(l => l.funcionario).ThenBy(l => l.agrupamentoProduto).ToList());
        });

        // ---- eventos gravados (every change through this API adds one) ----
        app.MapGet(Base + "/eventos", (HttpContext c) =>
        {
            DateTime? ini = D(c, "dataInicial"), fim = D(c, "dataFinal");
            var usuario = I(c, "usuarioId");
            return Db.D.Eventos.Where(e => (ini == null || e.DataDaCriacao >= ini) && (fim == null || e.DataDaCriacao <= fim) && (usuario == 0 || e.UsuarioId == usuario))
                .OrderByDescending(e => e.DataDaCriacao)
                .Select(e => new
                {
                    serviceName = e.ServiceName, aggregateName = e.AggregateName, nome = e.Nome, usuarioId = e.UsuarioId, usuarioNome = e.UsuarioNome,
                    dadosSerializados = e.DadosSerializados, dataDaCriacao = e.DataDaCriacao
                });
        });

        // ---- histórico de integração (Api.Integracao host, X-ApiKey) ----
        app.MapGet("/api/v1/integracao/historico", () => Db.D.IntegracaoHistorico.OrderBy(h => h.Recurso).Select(h => new
        {
            recurso = h.Recurso, referenciaFilialId = h.ReferenciaFilialId, referenciaId = h.ReferenciaId, dataImportacao = h.DataImportacao,
            dataUltimaAlteracao = h.DataUltimaAlteracao, intervaloComunicacao = Math.Round((DateTime.Now - h.DataImportacao).TotalHours, 2)
        }));
    }

    static IResult SalvarDashboard(int? id, DashboardIn i, HttpContext c)
    {
        var u = U(c);
        var d = id == null ? new Dashboard { AutorId = u.Id } : Db.D.Dashboards.FirstOrDefault(x => x.Id == id);
        if (d == null) return NaoEncontrado("Dashboard");
        if (id != null && d.SomenteLeitura && d.AutorId != u.Id) return Falha("Este dashboard é somente leitura: apenas o autor pode alterá-lo.", 403);
        var erro = new Validacao()
            .Se(string.IsNullOrWhiteSpace(i.Descricao), "descricao", "Informe a descrição do dashboard.")
            .Se(i.Descricao?.Trim().Length > 60, "descricao", "A descrição deve ter no máximo 60 caracteres.")
            .Se(string.IsNullOrWhiteSpace(i.XmlDashboard), "xmlDashboard", "O layout do dashboard (XML) é obrigatório.")
            .Se(!string.IsNullOrWhiteSpace(i.XmlDashboard) && !XmlValido(i.XmlDashboard), "xmlDashboard", "O layout do dashboard não é um XML válido.").Resultado;
        if (erro != null) return erro;
        d.Descricao = i.Descricao.Trim(); d.XmlDashboard = i.XmlDashboard; d.SomenteLeitura = i.SomenteLeitura; d.Inativo = i.Inativo;
        if (id == null) { d.Id = Db.NovoId(Db.D.Dashboards, x => x.Id); Db.D.Dashboards.Add(d); }
        return Results.Ok(DashboardVm(d));
    }

    static bool XmlValido(string xml)
    {
        try { System.Xml.Linq.XDocument.Parse(xml); return true; } catch { return false; }
    }
}
