// Part of the Metas API stand-in (stubs/MetasApi): filiais, funcionários, objetivos, agrupamentos, produtos, consulta de registros, gamificação.
using static Api;

namespace MetasApi;

/// <summary>
/// Registers minimal-API routes for filiais, funcionários, objetivos, agrupamentos de produtos,
/// product classifications, a generic record lookup and gamificações, all of which read and change
/// the collections held in Db.D. The small In classes are the request bodies that the PUT and POST
/// handlers bind, and the Vm helpers turn stored entities into anonymous response objects. Most
/// write handlers build a Validacao chain and return its Resultado when it is not null. Otherwise
/// they edit or append entries in the shared lists in place, taking any new ids from Db.NovoId.
/// Filial routes go through NaFilial, which answers NaoEncontrado when the filial id is unknown.
/// </summary>
public class FilialIn
{
    public int FilialId, FuncionarioId, GerenteId; public List<int> FuncionariosIds = new(); public List<PesoDiario> PesosDiarios = new();
    public List<AusenciaIn> AusenciasFuncionarios = new(); public List<NivelFuncIn> NiveisFuncionarios = new();
}
public class AusenciaIn { public int FuncionarioId; public DateTime DataAusencia; public bool Ausente; }
public class NivelFuncIn { public int NivelFuncionarioId, AgrupamentoProdutoId, FuncionarioId; }
public class FaixaIn { public int? Id; public decimal Inicio, Termino; }
public class ObjetivoIn { public int? Id; public int ObjetivoId, Situacao; public string Descricao; public List<FaixaIn> Faixas = new(); }
public class AgrupamentoIn { public int AgrupamentoId, TipoAgrupamento, Situacao; public string Descricao; public List<ItemAgrupamento> Itens = new(); }
public class NivelIn { public int NivelId, UltimasMetas, MetasAlcancadas, Peso; public string Descricao; public bool NivelPadrao; }
public class GamificacaoIn { public int GamificacaoId, GamificacaoSituacao; public string GamificacaoDescricao; public List<NivelIn> NiveisFuncionarios = new(); }

public static class RotasCadastros
{
    const string F = Base + "/parametrizacao/filiais";
    static readonly string[] Semana = { "Domingo", "Segunda-feira", "Terça-feira", "Quarta-feira", "Quinta-feira", "Sexta-feira", "Sábado" };
    static string DiaSemana(DateTime d) => Semana[(int)d.DayOfWeek];

    static object AusenciaVm(Ausencia a) => new { a.Id, funcinarioId = a.FuncionarioId, a.FuncionarioId, a.Dia, diaSemana = DiaSemana(a.Dia), a.Ausente, a.ReferenciaIntegracaoId, selecionado = false };
    static object PesoVm(PesoDiario p) => new { p.Id, p.Dia, diaSemana = DiaSemana(p.Dia), selecionado = false, p.Peso };
    static IEnumerable<T> Entre<T>(IEnumerable<T> l, Func<T, DateTime> dia, DateTime? ini, DateTime? fim) =>
        l.Where(x => (ini == null || dia(x).Date >= ini.Value.Date) && (fim == null || dia(x).Date <= fim.Value.Date)).OrderBy(dia);

    // Each employee of the filial × each active agrupamento de faturamento, with its level and this year's sales share.
    static List<object> NiveisFilial(Filial f, int funcionarioId = 0)
    {
        var vendas = Db.Vendas(new DateTime(DateTime.Today.Year, 1, 1), DateTime.Today, f.Id).ToList();
        var lista = new List<object>();
        foreach (var a in Db.AgrupamentosFaturamento().Where(a => a.Situacao == 0).OrderBy(a => a.Descricao))
        {
            var doAgrupamento = Db.VendasDoAgrupamento(vendas, a.Id).ToList();
            foreach (var e in Db.D.Funcionarios.Where(e => e.FilialId == f.Id && (funcionarioId == 0 || e.Id == funcionarioId)).OrderBy(e => e.Nome))
            {
                var nivel = Db.NivelDe(f.Id, e.Id, a.Id);
                var venda = doAgrupamento.Where(v => v.FuncionarioId == e.Id).Sum(Db.Liquido);
                lista.Add(new
                {
                    funcionarioId = e.Id, funcionario = e.Nome, nivelFuncionarioId = nivel?.Id ?? 0, nivelFuncionario = nivel?.Descricao ?? "", agrupamentoProdutoId = a.Id,
                    agrupamentoProduto = a.Descricao, filialId = f.Id, filial = f.NomeFantasia, percentualVendas = Pct(venda, doAgrupamento.Sum(Db.Liquido)), valorVenda = venda
                });
            }
        }
        return lista;
    }

    static object FilialVm(Filial f) => new
    {
        f.Id, f.NomeRazao, f.NomeFantasia, f.ReferenciaIntegracaoId,
        funcionarios = Db.D.Funcionarios.Where(e => e.FilialId == f.Id).OrderBy(e => e.Nome).Select(e => new { e.Id, e.Nome, e.ReferenciaIntegracaoId, selecionado = false }).ToList(),
        ausencias = Db.D.Ausencias.Where(a => a.FilialId == f.Id).OrderBy(a => a.Dia).Select(AusenciaVm).ToList(),
        niveisAgrupamentosFuncionario = NiveisFilial(f),
        gerente = new { id = f.GerenteId, funcionarioId = f.GerenteFuncionarioId, nome = f.GerenteFuncionarioId == 0 ? "" : Db.NomeFuncionario(f.GerenteFuncionarioId) }
    };

    public static object ObjetivoVm(Objetivo o) => new
    {
        o.Id, o.Descricao, quantidadeFaixas = o.Faixas.Count, o.Situacao,
        faixas = o.Faixas.OrderBy(x => x.Inicio).Select(x => new { x.Id, x.Inicio, x.Termino, descricao = $"{x.Inicio} - {x.Termino} " }).ToList()
    };

    public static object AgrupamentoVm(Agrupamento a) => new
    {
        a.Id, a.Descricao, a.ReferenciaIntegracaoId, a.Tipo, totalItens = a.Itens.Count, a.Situacao,
        itens = a.Itens.Select(i => Db.Tabela(a.Tipo).FirstOrDefault(x => x.Id == i.ReferenciaId) is var c
            ? new { i.Id, descricao = c?.Descricao ?? "", i.ReferenciaId, c?.ReferenciaIntegracaoId, selecionado = false } : null).ToList()
    };

    static object GamificacaoVm(Gamificacao g) => new
    {
        gamificacaoId = g.Id, gamificacaoDescricao = g.Descricao, gamificacaoSituacao = g.Situacao,
        niveisFuncionarios = g.Niveis.Select(n => new { nivelId = n.Id, nivelDescricao = n.Descricao, n.UltimasMetas, n.MetasAlcancadas, n.Peso, n.NivelPadrao }).ToList()
    };

    // Runs a change on an existing filial (404 otherwise).
    static IResult NaFilial(int id, Func<Filial, IResult> f) => Db.Filial(id) is { } filial ? f(filial) : NaoEncontrado("Filial");

    public static void Mapear(WebApplication app)
    {
        // ---- filiais ----
        app.MapGet(F, (HttpContext c) => Results.Ok(Db.Pagina(Db.D.Filiais.Where(f => Db.Contem(f.NomeRazao + " " + f.NomeFantasia, S(c, "pesquisa")) || S(c, "pesquisa") == f.Id.ToString())
                                                                             .OrderBy(f => f.NomeFantasia).Select(FilialVm), I(c, "pagina", 1), I(c, "tamanho", 100))));
        app.MapGet(F + "/{id:int}", (int id) => NaFilial(id, f => Results.Ok(FilialVm(f))));
        app.MapGet(F + "/{id:int}/ausencias", (int id, HttpContext c) => NaFilial(id, f =>
            Results.Ok(Entre(Db.D.Ausencias.Where(a => a.FilialId == id && (I(c, "funcionarioId") == 0 || a.FuncionarioId == I(c, "funcionarioId"))), a => a.Dia, D(c, "dataInicial"), D(c, "dataFinal")).Select(AusenciaVm))));
        app.MapGet(F + "/{id:int}/pesos-diarios", (int id, HttpContext c) => NaFilial(id, f =>
            Results.Ok(Entre(Db.D.PesosDiarios.Where(p => p.FilialId == id), p => p.Dia, D(c, "dataInicial"), D(c, "dataFinal")).Select(PesoVm))));
        app.MapGet(F + "/{id:int}/funcionarios/niveis", (int id) => NaFilial(id, f => Results.Ok(NiveisFilial(f))));
        app.MapGet(F + "/{id:int}/funcionarios/{funcionarioId:int}/niveis", (int id, int funcionarioId) => NaFilial(id, f =>
            Db.Funcionario(funcionarioId)?.FilialId == id ? Results.Ok(NiveisFilial(f, funcionarioId)) : NaoEncontrado("Funcionário da filial")));

        app.MapPut(F + "/funcionarios/atribuir", (FilialIn i) => NaFilial(i.FilialId, f =>
        {
            var desconhecidos = i.FuncionariosIds.Where(id => Db.Funcionario(id) == null).ToList();
            var erro = new Validacao().Se(i.FuncionariosIds.Count == 0, "funcionariosIds", "Selecione ao menos um funcionário.")
                                      .Se(desconhecidos.Any(), "funcionariosIds", "Funcionários não encontrados: " + string.Join(", ", desconhecidos)).Resultado;
            if (erro != null) return erro;
            foreach (var e in i.FuncionariosIds.Select(Db.Funcionario))
            {
                if (Db.Filial(e.FilialId) is { } anterior && anterior.GerenteFuncionarioId == e.Id) anterior.GerenteFuncionarioId = anterior.GerenteId = 0;
                e.FilialId = f.Id;
            }
            return Texto($"{i.FuncionariosIds.Count} funcionário(s) atribuído(s) à filial {f.NomeFantasia}.");
        }));

        app.MapPut(F + "/funcionarios/remover", (FilialIn i) => NaFilial(i.FilialId, f =>
        {
            var fora = i.FuncionariosIds.Where(id => Db.Funcionario(id)?.FilialId != f.Id).ToList();
            if (fora.Any() || i.FuncionariosIds.Count == 0) return Regras(("funcionariosIds", "Funcionários que não pertencem à filial: " + string.Join(", ", fora)));
            foreach (var e in i.FuncionariosIds.Select(Db.Funcionario))
            {
                e.FilialId = 0;
                if (f.GerenteFuncionarioId == e.Id) f.GerenteFuncionarioId = f.GerenteId = 0;
            }
            return Texto($"{i.FuncionariosIds.Count} funcionário(s) removido(s) da filial {f.NomeFantasia}.");
        }));

        app.MapPut(F + "/pesos-diarios/atribuir", (FilialIn i) => NaFilial(i.FilialId, f =>
        {
            var erro = new Validacao().Se(i.PesosDiarios.Count == 0, "pesosDiarios", "É necessário inserir pelo menos 1 peso diário.")
                                      .Se(i.PesosDiarios.Any(p => p.Peso < 0), "peso", "O peso deve ter um valor positivo.").Resultado;
            if (erro != null) return erro;
            foreach (var p in i.PesosDiarios)
            {
                var atual = Db.D.PesosDiarios.FirstOrDefault(x => x.FilialId == f.Id && x.Dia.Date == p.Dia.Date);
                if (atual == null) Db.D.PesosDiarios.Add(atual = new PesoDiario { Id = Db.NovoId(Db.D.PesosDiarios, x => x.Id), FilialId = f.Id, Dia = p.Dia.Date });
                atual.Peso = p.Peso;
            }
            return Results.Ok(Db.D.PesosDiarios.Where(p => p.FilialId == f.Id).OrderBy(p => p.Dia).Select(PesoVm));
        }));

        app.MapPut(F + "/funcionarios/ausencias/definir", (FilialIn i) => NaFilial(i.FilialId, f =>
        {
            var fora = i.AusenciasFuncionarios.Select(a => a.FuncionarioId).Distinct().Where(id => Db.Funcionario(id)?.FilialId != f.Id).ToList();
            var erro = new Validacao().Se(i.AusenciasFuncionarios.Count == 0, "ausenciasFuncionarios", "Não foi definida nenhuma ausência.")
                                      .Se(fora.Any(), "funcionarioId", "Funcionários que não pertencem à filial: " + string.Join(", ", fora)).Resultado;
            if (erro != null) return erro;
            foreach (var a in i.AusenciasFuncionarios)
            {
                var atual = Db.D.Ausencias.FirstOrDefault(x => x.FuncionarioId == a.FuncionarioId && x.Dia.Date == a.DataAusencia.Date);
                if (atual == null) Db.D.Ausencias.Add(atual = new Ausencia { Id = Db.NovoId(Db.D.Ausencias, x => x.Id), FuncionarioId = a.FuncionarioId, Dia = a.DataAusencia.Date });
                atual.FilialId = f.Id;
                atual.Ausente = a.Ausente;
            }
            return Texto($"{i.AusenciasFuncionarios.Count} ausência(s) definida(s).");
        }));

        app.MapPut(F + "/gerente/definir", (FilialIn i) => NaFilial(i.FilialId, f =>
        {
            if (Db.Funcionario(i.FuncionarioId) is not { } e) return NaoEncontrado("Funcionário");
            if (e.FilialId != f.Id) return Regras(("funcionarioId", $"{e.Nome} não pertence à filial {f.NomeFantasia}."));
            f.GerenteId = Db.NovoId(Db.D.Filiais, x => x.GerenteId);
            f.GerenteFuncionarioId = e.Id;
            return Results.Ok(new { id = f.GerenteId, funcionarioId = e.Id, nome = e.Nome });
        }));

        app.MapPut(F + "/gerente/remover", (FilialIn i) => NaFilial(i.FilialId, f =>
        {
            if (f.GerenteFuncionarioId == 0 || (i.GerenteId != f.GerenteId && i.GerenteId != f.GerenteFuncionarioId)) return Falha("O gerente informado não é o gerente atual da filial.");
            f.GerenteId = f.GerenteFuncionarioId = 0;
            return Texto("Gerente removido.");
        }));

        app.MapPut(F + "/funcionarios/niveis/atribuir", (FilialIn i) => NaFilial(i.FilialId, f =>
        {
            var v = new Validacao().Se(i.NiveisFuncionarios.Count == 0, "niveisFuncionarios", "Nenhum nível informado.");
            foreach (var n in i.NiveisFuncionarios)
                v.Se(Db.Niveis().All(x => x.Id != n.NivelFuncionarioId), "nivelFuncionarioId", $"Nível {n.NivelFuncionarioId} não existe.")
                 .Se(Db.Agrupamento(n.AgrupamentoProdutoId) == null, "agrupamentoProdutoId", $"Agrupamento {n.AgrupamentoProdutoId} não existe.")
                 .Se(Db.Funcionario(n.FuncionarioId)?.FilialId != f.Id, "funcionarioId", $"Funcionário {n.FuncionarioId} não pertence à filial.");
            if (v.Resultado != null) return v.Resultado;
            foreach (var n in i.NiveisFuncionarios)
            {
                var atual = Db.D.NiveisFuncionarios.FirstOrDefault(x => x.FilialId == f.Id && x.FuncionarioId == n.FuncionarioId && x.AgrupamentoProdutoId == n.AgrupamentoProdutoId);
                if (atual == null) Db.D.NiveisFuncionarios.Add(atual = new NivelFuncionario { FilialId = f.Id, FuncionarioId = n.FuncionarioId, AgrupamentoProdutoId = n.AgrupamentoProdutoId });
                atual.NivelId = n.NivelFuncionarioId;
            }
            return Results.Ok(i.NiveisFuncionarios.Select(n => $"{Db.NomeFuncionario(n.FuncionarioId)}: {Db.NomeAgrupamento(n.AgrupamentoProdutoId)} → {Db.Niveis().First(x => x.Id == n.NivelFuncionarioId).Descricao}"));
        }));

        // ---- funcionários (also the client's "?{id}" form: a bare number as the only key) ----
        app.MapGet(Base + "/parametrizacao/funcionarios", (HttpContext c) =>
        {
            var id = I(c, "id");
            if (id == 0) id = c.Request.Query.Keys.Select(k => int.TryParse(k, out var n) ? n : 0).FirstOrDefault(n => n > 0);
            var nome = string.IsNullOrEmpty(S(c, "nome")) ? S(c, "descricao") : S(c, "nome");
            var lista = Db.D.Funcionarios.Where(e => (id == 0 || e.Id == id) && Db.Contem(e.Nome, nome) && (I(c, "filialId") == 0 || e.FilialId == I(c, "filialId"))).OrderBy(e => e.Nome);
            return Pedaco(lista, c).Select(e => new { e.Id, e.Nome, e.FilialId, filial = Db.NomeFilial(e.FilialId), e.ReferenciaIntegracaoId });
        });

        // ---- consulta genérica de registros (tables and columns the client names) ----
        app.MapGet(Base + "/parametrizacao/consulta-registros/{modo}", (string modo, HttpContext c) =>
        {
            var tabela = S(c, "tabela");
            if (Registros(tabela) is not { } linhas) return Falha($"A tabela '{tabela}' não está disponível para consulta.");
            string campoId = S(c, "campoId") ?? "id", campoDescricao = S(c, "campoDescricao") ?? "descricao", filtro = S(c, "filtro");
            if (linhas.Count > 0 && (!linhas[0].ContainsKey(campoId) || !linhas[0].ContainsKey(campoDescricao)))
                return Falha($"A tabela '{tabela}' não tem as colunas '{campoId}' e '{campoDescricao}'. Colunas: {string.Join(", ", linhas[0].Keys)}.");
            if (modo != "id" && modo != "descricao") return NaoEncontrado("Modo de consulta");
            var achados = linhas.Where(l => modo == "id" ? l[campoId] == filtro : Db.Contem(l[campoDescricao], filtro)).OrderBy(l => l[campoDescricao]);
            return Results.Ok(Db.Pagina(achados.Select(l => new { id = l[campoId], descricao = l[campoDescricao], selecionado = false }), I(c, "pagina", 1), I(c, "tamanho", 300)));
        });

        // ---- objetivos ----
        app.MapGet(Base + "/faturamento/objetivos", (HttpContext c) =>
            Results.Ok(Db.Pagina(Db.D.Objetivos.Where(o => Db.Contem(o.Descricao, S(c, "pesquisa"))).OrderBy(o => o.Descricao).Select(ObjetivoVm), I(c, "pagina", 1), I(c, "tamanho", 30))));
        app.MapGet(Base + "/faturamento/objetivos/{id:int}", (int id) => Db.Objetivo(id) is { } o ? Results.Ok(ObjetivoVm(o)) : NaoEncontrado("Objetivo"));
        app.MapPost(Base + "/faturamento/objetivos/registrar", (ObjetivoIn i) => SalvarObjetivo(i, true));
        app.MapPut(Base + "/faturamento/objetivos/atualizar", (ObjetivoIn i) => SalvarObjetivo(i, false));
        app.MapDelete(Base + "/faturamento/objetivos/remover", (HttpContext c) => RemoverObjetivo(I(c, "id", I(c, "objetivoId"))));
        app.MapDelete(Base + "/faturamento/objetivos/remover/{id:int}", (int id) => RemoverObjetivo(id));

        // ---- agrupamentos de produtos (faturamento: verb paths; campanha: REST) ----
        foreach (var (rota, fin, adicionar, atualizar) in new[] { ("/faturamento/agrupamentos", "Faturamento", "/adicionar", "/atualizar"), ("/campanha/agrupamentos", "Campanha", "", "/{id:int}") })
        {
            app.MapGet(Base + rota, (HttpContext c) => Results.Ok(Db.Pagina(Db.D.Agrupamentos.Where(a => a.Finalidade == fin && Db.Contem(a.Descricao, S(c, "pesquisa")))
                                                                                        .OrderBy(a => a.Descricao).Select(AgrupamentoVm), I(c, "pagina", 1), I(c, "tamanho"))));
            app.MapGet(Base + rota + "/{id:int}", (int id) => Db.Agrupamento(id) is { } a && a.Finalidade == fin ? Results.Ok(AgrupamentoVm(a)) : NaoEncontrado("Agrupamento de produtos"));
            app.MapPost(Base + rota + adicionar, (AgrupamentoIn i) => SalvarAgrupamento(null, i, fin));
            app.MapPut(Base + rota + atualizar, (AgrupamentoIn i, HttpContext c) => SalvarAgrupamento(c.Request.RouteValues["id"] is string s ? int.Parse(s) : i.AgrupamentoId, i, fin));
        }

        // ---- produtos e classificação (ClassificacaoProdutoQuery) ----
        app.MapGet(Base + "/produtos", (HttpContext c) => Classificar(c, 0).Select(x => Db.Produto(x.Id)).Select(p => new
        {
            p.Id, p.Descricao, grupoPrincipal = Nome(Db.D.GruposPrincipais, p.GrupoPrincipalId), subgrupo = Nome(Db.D.Subgrupos, p.SubgrupoId),
            categoria = Nome(Db.D.Categorias, p.CategoriaId), laboratorio = Nome(Db.D.Laboratorios, p.LaboratorioId), p.ReferenciaIntegracaoId
        }));
        var rotas = new[] { "grupo-principal", "subgrupo", "categoria", "laboratorio" };
        for (var t = 1; t <= 4; t++)
        {
            var tipo = t;
            app.MapGet(Base + "/produtos/classificacao/" + rotas[t - 1], (HttpContext c) => Classificar(c, tipo));
        }

        // ---- gamificação e níveis ----
        app.MapGet(Base + "/gamificacoes", (HttpContext c) =>
            Results.Ok(Db.Pagina(Db.D.Gamificacoes.Where(g => Db.Contem(g.Descricao, S(c, "pesquisa"))).OrderBy(g => g.Descricao).Select(GamificacaoVm), I(c, "pagina", 1), I(c, "tamanho", 30))));
        app.MapPost(Base + "/gamificacoes/adicionar", (GamificacaoIn i) => SalvarGamificacao(i, true));
        app.MapPut(Base + "/gamificacoes/atualizar", (GamificacaoIn i) => SalvarGamificacao(i, false));
        app.MapDelete(Base + "/niveis/excluir", (HttpContext c) =>
        {
            var id = I(c, "nivelId", I(c, "id"));
            if (id == 0) return Falha("Informe o nível a excluir (?nivelId=).");
            if (Db.D.Gamificacoes.FirstOrDefault(x => x.Niveis.Any(n => n.Id == id)) is not { } g) return NaoEncontrado("Nível");
            if (Db.D.NiveisFuncionarios.Any(n => n.NivelId == id)) return Falha("O nível está atribuído a funcionários e não pode ser excluído.");
            g.Niveis.RemoveAll(n => n.Id == id);
            return Texto("Nível excluído.");
        });
    }

    static string Nome(List<Classificacao> l, int id) => l.FirstOrDefault(x => x.Id == id)?.Descricao ?? "";

    // The page the query asks for (Pagina, Tamanho; no Tamanho: all).
    static List<T> Pedaco<T>(IEnumerable<T> l, HttpContext c) => I(c, "tamanho") is > 0 and var t ? l.Skip((Math.Max(I(c, "pagina", 1), 1) - 1) * t).Take(t).ToList() : l.ToList();

    static List<Classificacao> Classificar(HttpContext c, int tipo)
    {
        int id = I(c, "Id"), agrupamento = I(c, "AgrupamentoProdutoId");
        // "already grouped": in another agrupamento de faturamento (only the faturamento editor asks; campaigns may share items)
        var jaAgrupados = B(c, "NaoListarJaAgrupados") ? Db.AgrupamentosFaturamento().Where(a => a.Tipo == tipo && a.Id != agrupamento).SelectMany(a => a.Itens.Select(i => i.ReferenciaId)).ToHashSet() : new();
        return Pedaco(Db.Tabela(tipo).Where(x => (id == 0 || x.Id == id) && Db.Contem(x.Descricao, S(c, "Descricao")) && !jaAgrupados.Contains(x.Id)).OrderBy(x => x.Descricao), c);
    }

    static List<Dictionary<string, string>> Registros(string tabela)
    {
        static Dictionary<string, string> L(params (string, object)[] c) => c.ToDictionary(x => x.Item1, x => Convert.ToString(x.Item2, System.Globalization.CultureInfo.InvariantCulture) ?? "");
        List<Dictionary<string, string>> Cls(int t) => Db.Tabela(t).Select(x => L(("id", x.Id), ("descricao", x.Descricao), ("referencia_integracao_id", x.ReferenciaIntegracaoId))).ToList();
        List<Dictionary<string, string>> Agr(string fin) => Db.D.Agrupamentos.Where(a => a.Finalidade == fin).Select(a => L(("id", a.Id), ("descricao", a.Descricao), ("tipo", a.Tipo), ("situacao", a.Situacao))).ToList();
        return (tabela ?? "").ToLowerInvariant() switch
        {
            "meta_faturamento" => Db.D.MetasFaturamento.Select(m => L(("id", m.Id), ("descricao", m.Descricao), ("ano", m.Ano))).ToList(),
            "filial" => Db.D.Filiais.Select(f => L(("id", f.Id), ("nome_razao", f.NomeRazao), ("nome_fantasia", f.NomeFantasia), ("referencia_integracao_id", f.ReferenciaIntegracaoId))).ToList(),
            "funcionario" => Db.D.Funcionarios.Select(e => L(("id", e.Id), ("nome", e.Nome), ("filial_id", e.FilialId), ("referencia_integracao_id", e.ReferenciaIntegracaoId))).ToList(),
            "agrupamento_produto" => Agr("Faturamento"),
            "agrupamento_produto_campanha" => Agr("Campanha"),
            "objetivo" => Db.D.Objetivos.Select(o => L(("id", o.Id), ("descricao", o.Descricao))).ToList(),
            "produto" => Cls(0), "produto_grupo_principal" => Cls(1), "produto_subgrupo" => Cls(2), "produto_categoria" => Cls(3), "produto_laboratorio" => Cls(4),
            _ => null
        };
    }

    static IResult RemoverObjetivo(int id)
    {
        if (id == 0) return Falha("Informe o objetivo a remover (?id=).");
        if (Db.Objetivo(id) is not { } o) return NaoEncontrado("Objetivo");
        if (Db.D.MetasFaturamento.FirstOrDefault(m => m.ObjetivoId == id) is { } meta) return Falha($"O objetivo está atribuído à meta {meta.Descricao} e não pode ser removido.");
        Db.D.Objetivos.Remove(o);
        return Texto("Objetivo removido.");
    }

    static IResult SalvarObjetivo(ObjetivoIn i, bool novo)
    {
        if ((novo ? new Objetivo() : Db.Objetivo(i.ObjetivoId > 0 ? i.ObjetivoId : i.Id ?? 0)) is not { } o) return NaoEncontrado("Objetivo");
        var faixas = (i.Faixas ?? new()).OrderBy(f => f.Inicio).ToList();
        var erro = new Validacao()
            .Se(string.IsNullOrWhiteSpace(i.Descricao), "descricao", "Informe a descrição do objetivo.")
            .Se(faixas.Count == 0, "faixas", "Informe ao menos uma faixa.")
            .Se(faixas.Any(f => f.Inicio < 0 || f.Termino <= f.Inicio), "faixas", "Cada faixa deve ter início positivo e término maior que o início.")
            .Se(faixas.Zip(faixas.Skip(1)).Any(p => p.Second.Inicio < p.First.Termino), "faixas", "As faixas não podem se sobrepor.").Resultado;
        if (erro != null) return erro;
        var proximo = Db.NovoId(Db.D.Objetivos.SelectMany(x => x.Faixas), x => x.Id);
        o.Descricao = i.Descricao.Trim();
        o.Situacao = i.Situacao == 1 ? 1 : 0;
        o.Faixas = faixas.Select(f => new Faixa { Id = f.Id is > 0 && o.Faixas.Any(x => x.Id == f.Id) ? f.Id.Value : proximo++, Inicio = f.Inicio, Termino = f.Termino }).ToList();
        if (novo) { o.Id = Db.NovoId(Db.D.Objetivos, x => x.Id); Db.D.Objetivos.Add(o); }
        return Results.Ok(ObjetivoVm(o));
    }

    // Item ids are the ids of the classification records (grupo, subgrupo, categoria or laboratório) the agrupamento gathers.
    static IResult SalvarAgrupamento(int? id, AgrupamentoIn i, string finalidade)
    {
        var a = id == null ? new Agrupamento { Finalidade = finalidade } : Db.Agrupamento(id.Value);
        if (a == null || a.Finalidade != finalidade) return NaoEncontrado("Agrupamento de produtos");
        var refs = (i.Itens ?? new()).Select(x => x.Id).Distinct().ToList();
        var desconhecidos = refs.Where(r => Db.Tabela(i.TipoAgrupamento).All(x => x.Id != r)).ToList();
        var erro = new Validacao()
            .Se(string.IsNullOrWhiteSpace(i.Descricao), "descricao", "Informe a descrição do agrupamento.")
            .Se(Db.D.Agrupamentos.Any(x => x.Id != a.Id && x.Finalidade == finalidade && string.Equals(x.Descricao, i.Descricao?.Trim(), StringComparison.OrdinalIgnoreCase)), "descricao", "Já existe um agrupamento com esta descrição.")
            .Se(i.TipoAgrupamento < (finalidade == "Campanha" ? 0 : 1) || i.TipoAgrupamento > 4, "tipoAgrupamento", "Tipo de agrupamento inválido.")
            .Se(refs.Count == 0, "itens", "Adicione ao menos um item ao agrupamento.")
            .Se(desconhecidos.Any(), "itens", $"Itens inexistentes para o tipo {Db.NomeTipo(i.TipoAgrupamento)}: {string.Join(", ", desconhecidos)}.").Resultado;
        if (erro != null) return erro;
        var proximo = Db.NovoId(Db.D.Agrupamentos.SelectMany(x => x.Itens), x => x.Id);
        a.Itens = refs.Select(r => (a.Tipo == i.TipoAgrupamento ? a.Itens.FirstOrDefault(x => x.ReferenciaId == r) : null) ?? new ItemAgrupamento { Id = proximo++, ReferenciaId = r }).ToList();
        a.Descricao = i.Descricao.Trim(); a.Tipo = i.TipoAgrupamento; a.Situacao = i.Situacao == 1 ? 1 : 0;
        if (id == null) { a.Id = Db.NovoId(Db.D.Agrupamentos, x => x.Id); a.ReferenciaIntegracaoId = $"AGR-{a.Id:000}"; Db.D.Agrupamentos.Add(a); }
        return Results.Ok(AgrupamentoVm(a));
    }

    static IResult SalvarGamificacao(GamificacaoIn i, bool nova)
    {
        if ((nova ? new Gamificacao() : Db.D.Gamificacoes.FirstOrDefault(x => x.Id == i.GamificacaoId)) is not { } g) return NaoEncontrado("Gamificação");
        var niveis = i.NiveisFuncionarios ?? new();
        var removidos = g.Niveis.Where(n => niveis.All(x => x.NivelId != n.Id)).Select(n => n.Id).ToList();
        var erro = new Validacao()
            .Se(string.IsNullOrWhiteSpace(i.GamificacaoDescricao), "gamificacaoDescricao", "Informe a descrição.")
            .Se(niveis.Count(n => n.NivelPadrao) != 1, "nivelPadrao", "Informe os níveis, com exatamente um nível padrão.")
            .Se(niveis.Any(n => string.IsNullOrWhiteSpace(n.Descricao) || n.Peso < 0), "niveisFuncionarios", "Todo nível precisa de descrição e de peso não negativo.")
            .Se(niveis.Any(n => n.MetasAlcancadas < 0 || n.MetasAlcancadas > n.UltimasMetas), "metasAlcancadas", "Metas alcançadas deve estar entre 0 e o número de últimas metas.")
            .Se(niveis.Any(n => n.NivelId > 0 && g.Niveis.All(x => x.Id != n.NivelId)), "nivelId", "Nível informado não pertence a esta gamificação.")
            .Se(Db.D.NiveisFuncionarios.Any(n => removidos.Contains(n.NivelId)), "niveisFuncionarios", "Um nível removido está atribuído a funcionários.").Resultado;
        if (erro != null) return erro;
        var proximo = Db.NovoId(Db.Niveis(), x => x.Id);
        g.Niveis = niveis.Select(n => new Nivel { Id = n.NivelId > 0 ? n.NivelId : proximo++, Descricao = n.Descricao.Trim(), UltimasMetas = n.UltimasMetas, MetasAlcancadas = n.MetasAlcancadas, Peso = n.Peso, NivelPadrao = n.NivelPadrao }).ToList();
        g.Descricao = i.GamificacaoDescricao.Trim(); g.Situacao = i.GamificacaoSituacao == 1 ? 1 : 0;
        if (nova) { g.Id = Db.NovoId(Db.D.Gamificacoes, x => x.Id); Db.D.Gamificacoes.Add(g); }
        return Results.Ok(GamificacaoVm(g));
    }
}
