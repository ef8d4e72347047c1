// Part of the Metas API stand-in (stubs/MetasApi): filiais, funcionários, objetivos, agrupamentos, produtos, consulta de registros, gamificação.
using static Api;

namespace MetasApi;

public class FilialFuncionariosIn { public int FilialId; public List<int> FuncionariosIds = new(); }
public class PesoIn { public DateTime Dia; public decimal Peso; }
public class PesosIn { public int FilialId; public List<PesoIn> PesosDiarios = new(); }
public class AusenciaIn { public int FuncionarioId; public DateTime DataAusencia; public bool Ausente; }
public class AusenciasIn { public int FilialId; public List<AusenciaIn> AusenciasFuncionarios = new(); }
public class GerenteIn { public int FilialId, FuncionarioId, GerenteId; }
public class NivelFuncIn { public int NivelFuncionarioId, AgrupamentoProdutoId, FuncionarioId; }
public class NiveisIn { public int FilialId; public List<NivelFuncIn> NiveisFuncionarios = new(); }
public class FaixaIn { public int? Id; public decimal Inicio, Termino; }
public class ObjetivoIn { public int? Id; public int ObjetivoId, Situacao; public string Descricao; public List<FaixaIn> Faixas = new(); }
public class ItemIn { public int Id; }
public class AgrupamentoIn { public int AgrupamentoId, TipoAgrupamento, Situacao; public string Descricao; public List<ItemIn> Itens = new(); }
public class NivelIn { public int NivelId, UltimasMetas, MetasAlcancadas, Peso; public string Descricao; public bool NivelPadrao; }
public class GamificacaoIn { public int GamificacaoId, GamificacaoSituacao; public string GamificacaoDescricao; public List<NivelIn> NiveisFuncionarios = new(); }

public static class RotasCadastros
{
    const string F = Base + "/parametrizacao/filiais";
    static readonly string[] Semana = { "Domingo", "Segunda-feira", "Terça-feira", "Quarta-feira", "Quinta-feira", "Sexta-feira", "Sábado" };
    public static string DiaSemana(DateTime d) => Semana[(int)d.DayOfWeek];

    static object AusenciaVm(Ausencia a) => new
    {
        id = a.Id, funcinarioId = a.FuncionarioId, funcionarioId = a.FuncionarioId, dia = a.Dia, diaSemana = DiaSemana(a.Dia),
        ausente = a.Ausente, referenciaIntegracaoId = a.ReferenciaIntegracaoId, selecionado = false
    };

    static object PesoVm(PesoDiario p) => new { id = p.Id, dia = p.Dia, diaSemana = DiaSemana(p.Dia), selecionado = false, peso = p.Peso };

    /// <summary>Each employee of the filial × each active agrupamento de faturamento, with its level and this year's sales share.</summary>
    public static List<object> NiveisFilial(Filial f, int funcionarioId = 0)
    {
        var ano = DateTime.Today.Year;
        var vendas = Db.Vendas(new DateTime(ano, 1, 1), DateTime.Today, f.Id).ToList();
        var lista = new List<object>();
        foreach (var a in Db.AgrupamentosFaturamento().Where(a => a.Situacao == 0).OrderBy(a => a.Descricao))
        {
            var doAgrupamento = Db.VendasDoAgrupamento(vendas, a.Id).ToList();
            var total = doAgrupamento.Sum(Db.Liquido);
            foreach (var e in Db.D.Funcionarios.Where(e => e.FilialId == f.Id && (funcionarioId == 0 || e.Id == funcionarioId)).OrderBy(e => e.Nome))
            {
                var nivel = Db.NivelDe(f.Id, e.Id, a.Id);
                var venda = doAgrupamento.Where(v => v.FuncionarioId == e.Id).Sum(Db.Liquido);
                lista.Add(new
                {
                    funcionarioId = e.Id, funcionario = e.Nome, nivelFuncionarioId = nivel?.Id ?? 0, nivelFuncionario = nivel?.Descricao ?? "",
                    agrupamentoProdutoId = a.Id, agrupamentoProduto = a.Descricao, filialId = f.Id, filial = f.NomeFantasia,
                    percentualVendas = Pct(venda, total), valorVenda = venda
                });
            }
        }
        return lista;
    }

    public static object FilialVm(Filial f) => new
    {
        id = f.Id, nomeRazao = f.NomeRazao, nomeFantasia = f.NomeFantasia, referenciaIntegracaoId = f.ReferenciaIntegracaoId,
        funcionarios = Db.D.Funcionarios.Where(e => e.FilialId == f.Id).OrderBy(e => e.Nome)
                         .Select(e => new { id = e.Id, nome = e.Nome, referenciaIntegracaoId = e.ReferenciaIntegracaoId, selecionado = false }).ToList(),
        ausencias = Db.D.Ausencias.Where(a => a.FilialId == f.Id).OrderBy(a => a.Dia).Select(AusenciaVm).ToList(),
        niveisAgrupamentosFuncionario = NiveisFilial(f),
        gerente = new { id = f.GerenteId, funcionarioId = f.GerenteFuncionarioId, nome = f.GerenteFuncionarioId == 0 ? "" : Db.NomeFuncionario(f.GerenteFuncionarioId) }
    };

    static object ObjetivoVm(Objetivo o) => new
    {
        id = o.Id, descricao = o.Descricao, quantidadeFaixas = o.Faixas.Count, situacao = o.Situacao,
        faixas = o.Faixas.OrderBy(x => x.Inicio).Select(x => new { id = x.Id, inicio = x.Inicio, termino = x.Termino, descricao = $"{x.Inicio} - {x.Termino} " }).ToList()
    };

    public static object AgrupamentoVm(Agrupamento a) => new
    {
        id = a.Id, descricao = a.Descricao, referenciaIntegracaoId = a.ReferenciaIntegracaoId, tipo = a.Tipo, totalItens = a.Itens.Count, situacao = a.Situacao,
        itens = a.Itens.Select(i =>
        {
            var c = Db.Tabela(a.Tipo).FirstOrDefault(x => x.Id == i.ReferenciaId);
            return new { id = i.Id, descricao = c?.Descricao ?? "", referenciaId = i.ReferenciaId, referenciaIntegracaoId = c?.ReferenciaIntegracaoId, selecionado = false };
        }).ToList()
    };

    static object GamificacaoVm(Gamificacao g) => new
    {
        gamificacaoId = g.Id, gamificacaoDescricao = g.Descricao, gamificacaoSituacao = g.Situacao,
        niveisFuncionarios = g.Niveis.Select(n => new { nivelId = n.Id, nivelDescricao = n.Descricao, ultimasMetas = n.UltimasMetas, metasAlcancadas = n.MetasAlcancadas, peso = n.Peso, nivelPadrao = n.NivelPadrao }).ToList()
    };

    public static void Mapear(WebApplication app)
    {
        // ---- filiais ----
        app.MapGet(F, (HttpContext c) =>
            Results.Ok(Db.Pagina(Db.D.Filiais.Where(f => Db.Contem(f.NomeRazao, S(c, "pesquisa")) || Db.Contem(f.NomeFantasia, S(c, "pesquisa")) || S(c, "pesquisa") == f.Id.ToString())
                                 .OrderBy(f => f.NomeFantasia).Select(FilialVm), I(c, "pagina", 1), I(c, "tamanho", 100))));

        app.MapGet(F + "/{id:int}", (int id) => Db.Filial(id) is { } f ? Results.Ok(FilialVm(f)) : NaoEncontrado("Filial"));

        app.MapGet(F + "/{id:int}/ausencias", (int id, HttpContext c) =>
        {
            if (Db.Filial(id) == null) return NaoEncontrado("Filial");
            int func = I(c, "funcionarioId"); DateTime? ini = D(c, "dataInicial"), fim = D(c, "dataFinal");
            return Results.Ok(Db.D.Ausencias.Where(a => a.FilialId == id && (func == 0 || a.FuncionarioId == func)
                                                       && (ini == null || a.Dia.Date >= ini.Value.Date) && (fim == null || a.Dia.Date <= fim.Value.Date))
                                            .OrderBy(a => a.Dia).Select(AusenciaVm));
        });

        app.MapGet(F + "/{id:int}/pesos-diarios", (int id, HttpContext c) =>
        {
            if (Db.Filial(id) == null) return NaoEncontrado("Filial");
            DateTime? ini = D(c, "dataInicial"), fim = D(c, "dataFinal");
            return Results.Ok(Db.D.PesosDiarios.Where(p => p.FilialId == id && (ini == null || p.Dia.Date >= ini.Value.Date) && (fim == null || p.Dia.Date <= fim.Value.Date))
                                               .OrderBy(p => p.Dia).Select(PesoVm));
        });

        app.MapGet(F + "/{id:int}/funcionarios/niveis", (int id) => Db.Filial(id) is { } f ? Results.Ok(NiveisFilial(f)) : NaoEncontrado("Filial"));
        app.MapGet(F + "/{id:int}/funcionarios/{funcionarioId:int}/niveis", (int id, int funcionarioId) =>
            Db.Filial(id) is not { } f ? NaoEncontrado("Filial") : Db.D.Funcionarios.Any(e => e.Id == funcionarioId && e.FilialId == id)
                ? Results.Ok(NiveisFilial(f, funcionarioId)) : NaoEncontrado("Funcionário da filial"));

        app.MapPut(F + "/funcionarios/atribuir", (FilialFuncionariosIn i) =>
        {
            var f = Db.Filial(i.FilialId);
            if (f == null) return NaoEncontrado("Filial");
            var desconhecidos = i.FuncionariosIds.Where(id => Db.Funcionario(id) == null).ToList();
            var erro = new Validacao().Se(i.FuncionariosIds.Count == 0, "funcionariosIds", "Selecione ao menos um funcionário.")
                                      .Se(desconhecidos.Any(), "funcionariosIds", "Funcionários não encontrados: " + string.Join(", ", desconhecidos)).Resultado;
            if (erro != null) return erro;
            foreach (var e in i.FuncionariosIds.Select(Db.Funcionario))
            {
                var anterior = Db.Filial(e.FilialId);
                if (anterior != null && anterior.GerenteFuncionarioId == e.Id) { anterior.GerenteFuncionarioId = 0; anterior.GerenteId = 0; }
                e.FilialId = f.Id;
            }
            return Texto($"{i.FuncionariosIds.Count} funcionário(s) atribuído(s) à filial {f.NomeFantasia}.");
        });

        app.MapPut(F + "/funcionarios/remover", (FilialFuncionariosIn i) =>
        {
            var f = Db.Filial(i.FilialId);
            if (f == null) return NaoEncontrado("Filial");
            var fora = i.FuncionariosIds.Where(id => Db.Funcionario(id)?.FilialId != f.Id).ToList();
            if (fora.Any()) return Regras(("funcionariosIds", "Funcionários que não pertencem à filial: " + string.Join(", ", fora)));
            foreach (var e in i.FuncionariosIds.Select(Db.Funcionario))
            {
                e.FilialId = 0;
                if (f.GerenteFuncionarioId == e.Id) { f.GerenteFuncionarioId = 0; f.GerenteId = 0; }
            }
            return Texto($"{i.FuncionariosIds.Count} funcionário(s) removido(s) da filial {f.NomeFantasia}.");
        });

        app.MapPut(F + "/pesos-diarios/atribuir", (PesosIn i) =>
        {
            var f = Db.Filial(i.FilialId);
            if (f == null) return NaoEncontrado("Filial");
            var erro = new Validacao().Se(i.PesosDiarios.Count == 0, "pesosDiarios", "É necessário informar pelo menos 1 peso diário.")
                                      .Se(i.PesosDiarios.Any(p => p.Peso < 0), "peso", "O peso deve ter um valor positivo.").Resultado;
            if (erro != null) return erro;
            foreach (var p in i.PesosDiarios)
            {
                var atual = Db.D.PesosDiarios.FirstOrDefault(x => x.FilialId == f.Id && x.Dia.Date == p.Dia.Date);
                if (atual == null) Db.D.PesosDiarios.Add(atual = new PesoDiario { Id = Db.NovoId(Db.D.PesosDiarios, x => x.Id), FilialId = f.Id, Dia = p.Dia.Date });
                atual.Peso = p.Peso;
            }
            return Results.Ok(Db.D.PesosDiarios.Where(p => p.FilialId == f.Id).OrderBy(p => p.Dia).Select(PesoVm));
        });

        app.MapPut(F + "/funcionarios/ausencias/definir", (AusenciasIn i) =>
        {
            var f = Db.Filial(i.FilialId);
            if (f == null) return NaoEncontrado("Filial");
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
        });

        app.MapPut(F + "/gerente/definir", (GerenteIn i) =>
        {
            var f = Db.Filial(i.FilialId);
            if (f == null) return NaoEncontrado("Filial");
            var e = Db.Funcionario(i.FuncionarioId);
            if (e == null) return NaoEncontrado("Funcionário");
            if (e.FilialId != f.Id) return Regras(("funcionarioId", $"{e.Nome} não pertence à filial {f.NomeFantasia}."));
            f.GerenteId = Db.NovoId(Db.D.Filiais, x => x.GerenteId);
            f.GerenteFuncionarioId = e.Id;
            return Results.Ok(new { id = f.GerenteId, funcionarioId = e.Id, nome = e.Nome });
        });

        app.MapPut(F + "/gerente/remover", (GerenteIn i) =>
        {
            var f = Db.Filial(i.FilialId);
            if (f == null) return NaoEncontrado("Filial");
            if (f.GerenteFuncionarioId == 0 || (i.GerenteId != f.GerenteId && i.GerenteId != f.GerenteFuncionarioId))
                return Falha("O gerente informado não é o gerente atual da filial.");
            f.GerenteId = 0; f.GerenteFuncionarioId = 0;
            return Texto("Gerente removido.");
        });

        app.MapPut(F + "/funcionarios/niveis/atribuir", (NiveisIn i) =>
        {
            var f = Db.Filial(i.FilialId);
            if (f == null) return NaoEncontrado("Filial");
            var v = new Validacao().Se(i.NiveisFuncionarios.Count == 0, "niveisFuncionarios", "Nenhum nível informado.");
            foreach (var n in i.NiveisFuncionarios)
                v.Se(Db.Niveis().All(x => x.Id != n.NivelFuncionarioId), "nivelFuncionarioId", $"Nível {n.NivelFuncionarioId} não existe.")
                 .Se(Db.Agrupamento(n.AgrupamentoProdutoId) == null, "agrupamentoProdutoId", $"Agrupamento {n.AgrupamentoProdutoId} não existe.")
                 .Se(Db.Funcionario(n.FuncionarioId)?.FilialId != f.Id, "funcionarioId", $"Funcionário {n.FuncionarioId} não pertence à filial.");
            if (v.Resultado != null) return v.Resultado;
            var msgs = new List<string>();
            foreach (var n in i.NiveisFuncionarios)
            {
                var atual = Db.D.NiveisFuncionarios.FirstOrDefault(x => x.FilialId == f.Id && x.FuncionarioId == n.FuncionarioId && x.AgrupamentoProdutoId == n.AgrupamentoProdutoId);
                if (atual == null) Db.D.NiveisFuncionarios.Add(atual = new NivelFuncionario { FilialId = f.Id, FuncionarioId = n.FuncionarioId, AgrupamentoProdutoId = n.AgrupamentoProdutoId });
                atual.NivelId = n.NivelFuncionarioId;
                msgs.Add($"{Db.NomeFuncionario(n.FuncionarioId)}: {Db.NomeAgrupamento(n.AgrupamentoProdutoId)} → {Db.Niveis().First(x => x.Id == n.NivelFuncionarioId).Descricao}");
            }
            return Results.Ok(msgs);
        });

        // ---- funcionários (also the client's "?{id}" form: a bare number as the only key) ----
        app.MapGet(Base + "/parametrizacao/funcionarios", (HttpContext c) =>
        {
            var id = I(c, "id");
            if (id == 0) id = c.Request.Query.Keys.Select(k => int.TryParse(k, out var n) ? n : 0).FirstOrDefault(n => n > 0);
            var nome = S(c, "nome") ?? S(c, "descricao");
            var filial = I(c, "filialId");
            var lista = Db.D.Funcionarios.Where(e => (id == 0 || e.Id == id) && Db.Contem(e.Nome, nome) && (filial == 0 || e.FilialId == filial))
                                         .OrderBy(e => e.Nome).ToList();
            var tamanho = I(c, "tamanho");
            if (tamanho > 0) lista = lista.Skip((Math.Max(I(c, "pagina", 1), 1) - 1) * tamanho).Take(tamanho).ToList();
            return lista.Select(e => new { id = e.Id, nome = e.Nome, filialId = e.FilialId, filial = Db.NomeFilial(e.FilialId), referenciaIntegracaoId = e.ReferenciaIntegracaoId });
        });

        // ---- consulta genérica de registros (tables and columns the client names) ----
        app.MapGet(Base + "/parametrizacao/consulta-registros/{modo}", (string modo, HttpContext c) =>
        {
            var tabela = S(c, "tabela");
            var linhas = Registros(tabela);
            if (linhas == null) return Falha($"A tabela '{tabela}' não está disponível para consulta.");
            string campoId = S(c, "campoId") ?? "id", campoDescricao = S(c, "campoDescricao") ?? "descricao", filtro = S(c, "filtro");
            if (linhas.Count > 0 && (!linhas[0].ContainsKey(campoId) || !linhas[0].ContainsKey(campoDescricao)))
                return Falha($"A tabela '{tabela}' não tem as colunas '{campoId}' e '{campoDescricao}'. Colunas: {string.Join(", ", linhas[0].Keys)}.");
            var achados = modo == "id"
                ? linhas.Where(l => l[campoId] == filtro)
                : modo == "descricao" ? linhas.Where(l => Db.Contem(l[campoDescricao], filtro)) : null;
            if (achados == null) return NaoEncontrado("Modo de consulta");
            var itens = achados.OrderBy(l => l[campoDescricao]).Select(l => new { id = l[campoId], descricao = l[campoDescricao], selecionado = false });
            return Results.Ok(Db.Pagina(itens, I(c, "pagina", 1), I(c, "tamanho", 300)));
        });

        // ---- objetivos ----
        app.MapGet(Base + "/faturamento/objetivos", (HttpContext c) =>
            Results.Ok(Db.Pagina(Db.D.Objetivos.Where(o => Db.Contem(o.Descricao, S(c, "pesquisa"))).OrderBy(o => o.Descricao).Select(ObjetivoVm),
                                 I(c, "pagina", 1), I(c, "tamanho", 30))));
        app.MapGet(Base + "/faturamento/objetivos/{id:int}", (int id) => Db.Objetivo(id) is { } o ? Results.Ok(ObjetivoVm(o)) : NaoEncontrado("Objetivo"));
        app.MapPost(Base + "/faturamento/objetivos/registrar", (ObjetivoIn i) => SalvarObjetivo(i, true));
        app.MapPut(Base + "/faturamento/objetivos/atualizar", (ObjetivoIn i) => SalvarObjetivo(i, false));
        IResult RemoverObjetivo(int id)
        {
            if (id == 0) return Falha("Informe o objetivo a remover (?id=).");
            var o = Db.Objetivo(id);
            if (o == null) return NaoEncontrado("Objetivo");
            var meta = Db.D.MetasFaturamento.FirstOrDefault(m => m.ObjetivoId == id);
            if (meta != null) return Falha($"O objetivo está atribuído à meta {meta.Descricao} e não pode ser removido.");
            Db.D.Objetivos.Remove(o);
            return Texto("Objetivo removido.");
        }
        app.MapDelete(Base + "/faturamento/objetivos/remover", (HttpContext c) => RemoverObjetivo(I(c, "id", I(c, "objetivoId"))));
        app.MapDelete(Base + "/faturamento/objetivos/remover/{id:int}", (int id) => RemoverObjetivo(id));

        // ---- agrupamentos de produtos (faturamento: verb paths; campanha: REST) ----
        app.MapGet(Base + "/faturamento/agrupamentos", (HttpContext c) => ListarAgrupamentos(c, "Faturamento"));
        app.MapGet(Base + "/faturamento/agrupamentos/{id:int}", (int id) => ObterAgrupamento(id, "Faturamento"));
        app.MapPost(Base + "/faturamento/agrupamentos/adicionar", (AgrupamentoIn i) => SalvarAgrupamento(null, i, "Faturamento"));
        app.MapPut(Base + "/faturamento/agrupamentos/atualizar", (AgrupamentoIn i) => SalvarAgrupamento(i.AgrupamentoId, i, "Faturamento"));
        app.MapGet(Base + "/campanha/agrupamentos", (HttpContext c) => ListarAgrupamentos(c, "Campanha"));
        app.MapGet(Base + "/campanha/agrupamentos/{id:int}", (int id) => ObterAgrupamento(id, "Campanha"));
        app.MapPost(Base + "/campanha/agrupamentos", (AgrupamentoIn i) => SalvarAgrupamento(null, i, "Campanha"));
        app.MapPut(Base + "/campanha/agrupamentos/{id:int}", (int id, AgrupamentoIn i) => SalvarAgrupamento(id, i, "Campanha"));

        // ---- produtos e classificação ----
        app.MapGet(Base + "/produtos", (HttpContext c) =>
            Classificar(c, 0).Select(x => Db.Produto(x.Id)).Select(p => new
            {
                id = p.Id, descricao = p.Descricao, grupoPrincipal = Nome(Db.D.GruposPrincipais, p.GrupoPrincipalId), subgrupo = Nome(Db.D.Subgrupos, p.SubgrupoId),
                categoria = Nome(Db.D.Categorias, p.CategoriaId), laboratorio = Nome(Db.D.Laboratorios, p.LaboratorioId), referenciaIntegracaoId = p.ReferenciaIntegracaoId
            }));
        var rotas = new[] { "grupo-principal", "subgrupo", "categoria", "laboratorio" };
        for (var t = 1; t <= 4; t++)
        {
            var tipo = t;
            app.MapGet(Base + "/produtos/classificacao/" + rotas[t - 1], (HttpContext c) =>
                Classificar(c, tipo).Select(x => new { id = x.Id, descricao = x.Descricao, referenciaIntegracaoId = x.ReferenciaIntegracaoId }));
        }

        // ---- gamificação e níveis ----
        app.MapGet(Base + "/gamificacoes", (HttpContext c) =>
            Results.Ok(Db.Pagina(Db.D.Gamificacoes.Where(g => Db.Contem(g.Descricao, S(c, "pesquisa"))).OrderBy(g => g.Descricao).Select(GamificacaoVm),
                                 I(c, "pagina", 1), I(c, "tamanho", 30))));
        app.MapPost(Base + "/gamificacoes/adicionar", (GamificacaoIn i) => SalvarGamificacao(i, true));
        app.MapPut(Base + "/gamificacoes/atualizar", (GamificacaoIn i) => SalvarGamificacao(i, false));
        app.MapDelete(Base + "/niveis/excluir", (HttpContext c) =>
        {
            var id = I(c, "nivelId", I(c, "id"));
            if (id == 0) return Falha("Informe o nível a excluir (?nivelId=).");
            var g = Db.D.Gamificacoes.FirstOrDefault(x => x.Niveis.Any(n => n.Id == id));
            if (g == null) return NaoEncontrado("Nível");
            if (Db.D.NiveisFuncionarios.Any(n => n.NivelId == id)) return Falha("O nível está atribuído a funcionários e não pode ser excluído.");
            g.Niveis.RemoveAll(n => n.Id == id);
            return Texto("Nível excluído.");
        });
    }

    static string Nome(List<Classificacao> l, int id) => l.FirstOrDefault(x => x.Id == id)?.Descricao ?? "";

    /// <summary>ClassificacaoProdutoQuery: Id, Descricao, NaoListarJaAgrupados + AgrupamentoProdutoId, Pagina, Tamanho.</summary>
    static IEnumerable<Classificacao> Classificar(HttpContext c, int tipo)
    {
        int id = I(c, "Id"), agrupamento = I(c, "AgrupamentoProdutoId"), pagina = Math.Max(I(c, "Pagina", 1), 1), tamanho = I(c, "Tamanho");
        var jaAgrupados = B(c, "NaoListarJaAgrupados")
            ? Db.D.Agrupamentos.Where(a => a.Tipo == tipo && a.Id != agrupamento).SelectMany(a => a.Itens.Select(i => i.ReferenciaId)).ToHashSet()
            : new HashSet<int>();
        var lista = Db.Tabela(tipo).Where(x => (id == 0 || x.Id == id) && Db.Contem(x.Descricao, S(c, "Descricao")) && !jaAgrupados.Contains(x.Id)).OrderBy(x => x.Descricao);
        return tamanho > 0 ? lista.Skip((pagina - 1) * tamanho).Take(tamanho).ToList() : lista.ToList();
    }

    static List<Dictionary<string, string>> Registros(string tabela)
    {
        static Dictionary<string, string> L(params (string, object)[] c) => c.ToDictionary(x => x.Item1, x => Convert.ToString(x.Item2, System.Globalization.CultureInfo.InvariantCulture) ?? "");
        IEnumerable<Dictionary<string, string>> cls(int t) => Db.Tabela(t).Select(x => L(("id", x.Id), ("descricao", x.Descricao), ("referencia_integracao_id", x.ReferenciaIntegracaoId)));
        return (tabela ?? "").ToLowerInvariant() switch
        {
            "meta_faturamento" => Db.D.MetasFaturamento.Select(m => L(("id", m.Id), ("descricao", m.Descricao), ("ano", m.Ano))).ToList(),
            "filial" => Db.D.Filiais.Select(f => L(("id", f.Id), ("nome_razao", f.NomeRazao), ("nome_fantasia", f.NomeFantasia), ("referencia_integracao_id", f.ReferenciaIntegracaoId))).ToList(),
            "funcionario" => Db.D.Funcionarios.Select(e => L(("id", e.Id), ("nome", e.Nome), ("filial_id", e.FilialId), ("referencia_integracao_id", e.ReferenciaIntegracaoId))).ToList(),
            "agrupamento_produto" => Db.AgrupamentosFaturamento().Select(a => L(("id", a.Id), ("descricao", a.Descricao), ("tipo", a.Tipo), ("situacao", a.Situacao))).ToList(),
            "agrupamento_produto_campanha" => Db.D.Agrupamentos.Where(a => a.Finalidade == "Campanha").Select(a => L(("id", a.Id), ("descricao", a.Descricao), ("tipo", a.Tipo))).ToList(),
            "objetivo" => Db.D.Objetivos.Select(o => L(("id", o.Id), ("descricao", o.Descricao))).ToList(),
            "produto" => cls(0).ToList(),
            "produto_grupo_principal" => cls(1).ToList(),
            "produto_subgrupo" => cls(2).ToList(),
            "produto_categoria" => cls(3).ToList(),
            "produto_laboratorio" => cls(4).ToList(),
            _ => null
        };
    }

    static IResult SalvarObjetivo(ObjetivoIn i, bool novo)
    {
        var id = i.ObjetivoId > 0 ? i.ObjetivoId : i.Id ?? 0;
        var o = novo ? new Objetivo() : Db.Objetivo(id);
        if (o == null) return NaoEncontrado("Objetivo");
        var faixas = (i.Faixas ?? new()).OrderBy(f => f.Inicio).ToList();
        var v = new Validacao()
            .Se(string.IsNullOrWhiteSpace(i.Descricao), "descricao", "Informe a descrição do objetivo.")
            .Se(faixas.Count == 0, "faixas", "Informe ao menos uma faixa.")
            .Se(faixas.Any(f => f.Inicio < 0 || f.Termino <= f.Inicio), "faixas", "Cada faixa deve ter início positivo e término maior que o início.")
            .Se(faixas.Zip(faixas.Skip(1)).Any(p => p.Second.Inicio <= p.First.Termino), "faixas", "As faixas não podem se sobrepor.")
            .Se(i.Situacao is < 0 or > 1, "situacao", "Situação inválida.");
        if (v.Resultado != null) return v.Resultado;
        var proximo = Db.NovoId(Db.D.Objetivos.SelectMany(x => x.Faixas), x => x.Id);
        o.Descricao = i.Descricao.Trim();
        o.Situacao = i.Situacao;
        o.Faixas = faixas.Select(f => new Faixa { Id = f.Id is > 0 && o.Faixas.Any(x => x.Id == f.Id) ? f.Id.Value : proximo++, Inicio = f.Inicio, Termino = f.Termino }).ToList();
        if (novo) { o.Id = Db.NovoId(Db.D.Objetivos, x => x.Id); Db.D.Objetivos.Add(o); }
        return Results.Ok(ObjetivoVm(o));
    }

    static IResult ListarAgrupamentos(HttpContext c, string finalidade) =>
        Results.Ok(Db.Pagina(Db.D.Agrupamentos.Where(a => (a.Finalidade ?? "Faturamento") == finalidade && Db.Contem(a.Descricao, S(c, "pesquisa")))
                                              .OrderBy(a => a.Descricao).Select(AgrupamentoVm), I(c, "pagina", 1), I(c, "tamanho")));

    static IResult ObterAgrupamento(int id, string finalidade) =>
        Db.Agrupamento(id) is { } a && (a.Finalidade ?? "Faturamento") == finalidade ? Results.Ok(AgrupamentoVm(a)) : NaoEncontrado("Agrupamento de produtos");

    /// <summary>Item ids are the ids of the classification records (grupo, subgrupo, categoria or laboratório) the agrupamento gathers.</summary>
    static IResult SalvarAgrupamento(int? id, AgrupamentoIn i, string finalidade)
    {
        var a = id == null ? new Agrupamento { Finalidade = finalidade } : Db.Agrupamento(id.Value);
        if (a == null || (a.Finalidade ?? "Faturamento") != finalidade) return NaoEncontrado("Agrupamento de produtos");
        var refs = (i.Itens ?? new()).Select(x => x.Id).Distinct().ToList();
        var desconhecidos = refs.Where(r => Db.Tabela(i.TipoAgrupamento).All(x => x.Id != r)).ToList();
        var v = new Validacao()
            .Se(string.IsNullOrWhiteSpace(i.Descricao), "descricao", "Informe a descrição do agrupamento.")
            .Se(i.Descricao != null && Db.D.Agrupamentos.Any(x => x.Id != a.Id && x.Finalidade == finalidade && string.Equals(x.Descricao, i.Descricao.Trim(), StringComparison.OrdinalIgnoreCase)), "descricao", "Já existe um agrupamento com esta descrição.")
            .Se(i.TipoAgrupamento < (finalidade == "Campanha" ? 0 : 1) || i.TipoAgrupamento > 4, "tipoAgrupamento", "Tipo de agrupamento inválido.")
            .Se(refs.Count == 0, "itens", "Adicione ao menos um item ao agrupamento.")
            .Se(desconhecidos.Any(), "itens", $"Itens inexistentes para o tipo {Db.NomeTipo(i.TipoAgrupamento)}: {string.Join(", ", desconhecidos)}.")
            .Se(i.Situacao is < 0 or > 1, "situacao", "Situação inválida.");
        if (v.Resultado != null) return v.Resultado;
        var proximo = Db.NovoId(Db.D.Agrupamentos.SelectMany(x => x.Itens), x => x.Id);
        a.Itens = refs.Select(r => (a.Tipo == i.TipoAgrupamento ? a.Itens.FirstOrDefault(x => x.ReferenciaId == r) : null) ?? new ItemAgrupamento { Id = proximo++, ReferenciaId = r }).ToList();
        a.Descricao = i.Descricao.Trim(); a.Tipo = i.TipoAgrupamento; a.Situacao = i.Situacao;
        if (id == null) { a.Id = Db.NovoId(Db.D.Agrupamentos, x => x.Id); a.ReferenciaIntegracaoId = $"AGR-{a.Id:000}"; Db.D.Agrupamentos.Add(a); }
        return Results.Ok(AgrupamentoVm(a));
    }

    static IResult SalvarGamificacao(GamificacaoIn i, bool nova)
    {
        var g = nova ? new Gamificacao() : Db.D.Gamificacoes.FirstOrDefault(x => x.Id == i.GamificacaoId);
        if (g == null) return NaoEncontrado("Gamificação");
        var niveis = i.NiveisFuncionarios ?? new();
        var removidos = g.Niveis.Where(n => niveis.All(x => x.NivelId != n.Id)).Select(n => n.Id).ToList();
        var v = new Validacao()
            .Se(string.IsNullOrWhiteSpace(i.GamificacaoDescricao), "gamificacaoDescricao", "Informe a descrição.")
            .Se(niveis.Count == 0, "niveisFuncionarios", "Informe ao menos um nível.")
            .Se(niveis.Count > 0 && niveis.Count(n => n.NivelPadrao) != 1, "nivelPadrao", "Defina exatamente um nível padrão.")
            .Se(niveis.Any(n => string.IsNullOrWhiteSpace(n.Descricao)), "descricao", "Todo nível precisa de descrição.")
            .Se(niveis.Any(n => n.Peso < 0), "peso", "O peso do nível não pode ser negativo.")
            .Se(niveis.Any(n => n.MetasAlcancadas < 0 || n.MetasAlcancadas > n.UltimasMetas), "metasAlcancadas", "Metas alcançadas deve estar entre 0 e o número de últimas metas.")
            .Se(niveis.Any(n => n.NivelId > 0 && g.Niveis.All(x => x.Id != n.NivelId)), "nivelId", "Nível informado não pertence a esta gamificação.")
            .Se(Db.D.NiveisFuncionarios.Any(n => removidos.Contains(n.NivelId)), "niveisFuncionarios", "Um nível removido está atribuído a funcionários.")
            .Se(i.GamificacaoSituacao is < 0 or > 1, "gamificacaoSituacao", "Situação inválida.");
        if (v.Resultado != null) return v.Resultado;
        var proximo = Db.NovoId(Db.Niveis(), x => x.Id);
        g.Niveis = niveis.Select(n => new Nivel
        {
            Id = n.NivelId > 0 ? n.NivelId : proximo++, Descricao = n.Descricao.Trim(), UltimasMetas = n.UltimasMetas,
            MetasAlcancadas = n.MetasAlcancadas, Peso = n.Peso, NivelPadrao = n.NivelPadrao
        }).ToList();
        g.Descricao = i.GamificacaoDescricao.Trim(); g.Situacao = i.GamificacaoSituacao;
        if (nova) { g.Id = Db.NovoId(Db.D.Gamificacoes, x => x.Id); Db.D.Gamificacoes.Add(g); }
        return Results.Ok(GamificacaoVm(g));
    }
}
