// Part of the Metas API stand-in (stubs/MetasApi): the in-memory store, loaded from dados.json at start.
using System.Text.Json;
using System.Text.Json.Serialization;

namespace MetasApi;

public class Configuracao { public string ChaveIntegracao; }
public class Permissao { public int Id; public string Nome, Descricao, Grupo; }
public class ClaimItem { public string Type, Value; }
public class Perfil { public int Id; public string Nome; public int Situacao; public List<ClaimItem> Claims = new(); }
public class Usuario
{
    public int Id, PerfilId; public string NomeUsuario, Nome, Telefone, Email, Senha, Assinante;
    public bool EmailConfirmado, Bloqueado; public DateTime? BloqueadoAte;
}
public class Notificacao { public int Id, UsuarioId; public Guid IdentificadorUnico; public string Descricao, Origem; public DateTime Data; public bool Lida; }
public class Filial { public int Id, GerenteId, GerenteFuncionarioId; public string NomeRazao, NomeFantasia, ReferenciaIntegracaoId; }
public class Funcionario { public int Id, FilialId; public string Nome, ReferenciaIntegracaoId; }
public class PesoDiario { public int Id, FilialId; public DateTime Dia; public decimal Peso; }
public class Ausencia { public int Id, FilialId, FuncionarioId; public DateTime Dia; public bool Ausente; public string ReferenciaIntegracaoId; }
public class Classificacao { public int Id; public string Descricao, ReferenciaIntegracaoId; }
public class Produto { public int Id, GrupoPrincipalId, SubgrupoId, CategoriaId, LaboratorioId; public string Descricao, ReferenciaIntegracaoId; }
public class ItemAgrupamento { public int Id, ReferenciaId; }
// Finalidade: "Faturamento" or "Campanha". Tipo: 1 grupo principal, 2 subgrupo, 3 categoria, 4 laboratório.
public class Agrupamento { public int Id, Tipo, Situacao; public string Descricao, Finalidade, ReferenciaIntegracaoId; public List<ItemAgrupamento> Itens = new(); }
public class Faixa { public int Id; public decimal Inicio, Termino; }
public class Objetivo { public int Id, Situacao; public string Descricao; public List<Faixa> Faixas = new(); }
public class Nivel { public int Id, UltimasMetas, MetasAlcancadas, Peso; public string Descricao; public bool NivelPadrao; }
public class Gamificacao { public int Id, Situacao; public string Descricao; public List<Nivel> Niveis = new(); }
public class NivelFuncionario { public int FilialId, FuncionarioId, AgrupamentoProdutoId, NivelId; }
// Status: 0 aberto, 1 fechado, 2 processando, 3 falhou (StatusFechamentoViewModel).
public class PeriodoMensal { public int Id, Status; public DateTime DataInicial, DataFinal; }
public class ValorFilial { public int PeriodoMensalId, FilialId, AgrupamentoProdutoId; public decimal Valor; }
// One daily goal: what one employee of one filial must sell of one agrupamento on one day.
public class MetaDia { public int PeriodoMensalId, FilialId, FuncionarioId, AgrupamentoProdutoId; public DateTime Dia; public decimal Valor; }
public class MetaFaturamento
{
    public int Id, Ano, ObjetivoId; public string Descricao;
    public List<int> Filiais = new(), Agrupamentos = new();
    public List<PeriodoMensal> Periodos = new();
    // Seed only: the filial's goal per period and agrupamento, split into daily goals at load.
    public List<ValorFilial> MetasFiliais = new();
    // Seed only: daily goals set by hand, applied over the split.
    public List<MetaDia> MetasDiarias = new();
    [JsonIgnore] public List<MetaDia> Dias = new();
}
public class Venda { public int Id, FilialId, FuncionarioId, ProdutoId; public DateTime Dia; public decimal Valor, Devolucao, Quantidade; }
public class FaixaCampanha { public int Id; public decimal Inicio, Termino, ValorPagamento, BonusValorPagamento; public string TipoPagamento, BonusTipoPagamento; }
public class ItemCampanha { public int ReferenciaItemId; public string Descricao; }
public class Campanha
{
    public int Id, Tipo, TipoAgrupamento, Situacao, FilialId; public string Descricao, TipoCalculoLucroBruto;
    public DateTime DataInicio, DataTermino; public decimal ValorMeta;
    public List<FaixaCampanha> Faixas = new(); public List<ItemCampanha> Itens = new(); public List<int> Funcionarios = new();
}
public class Aplicacao
{
    public int AgrupamentoProdutoId, ProdutoGrupoPrincipalId, ProdutoSubgrupoId, ProdutoCategoriaId, ProdutoId, NivelFuncionarioId, FaixaId;
    public string TipoPagamento; public decimal Comissao;
}
// Payment rule of one meta de faturamento for one period and filial; Direcionamento "FUNCIONARIO" or "GERENTE".
public class RegraPagamento
{
    public int Id, MetaFaturamentoId, PeriodoMensalId, FilialId; public string Direcionamento, TipoPagamento; public decimal ValorBonus;
    public List<Aplicacao> Aplicacoes = new();
}
public class AplicacaoCampanha { public int? AgrupamentoProdutoCampanhaId, FuncionarioId; public int TipoPagamento; public decimal Comissao; }
public class RegraCampanha
{
    public int MetaCampanhaId, FaixaId, Direcionamento; public int? FuncionarioId, AgrupamentoProdutoCampanhaId;
    public List<AplicacaoCampanha> Aplicacoes = new();
}
public class PremiacaoDetalhe
{
    public string AgrupamentoProduto, ProdutoGrupoPrincipal, ProdutoSubgrupo, ProdutoCategoria, Produto;
    public int ComissaoId, ProdutoGrupoPrincipalId, ProdutoSubgrupoId, ProdutoCategoriaId, NivelFuncionarioId, ProdutoId;
    public decimal ComissaoValor, ComissaoPercentual, BaseCalculo, VendaValor;
}
// A commission result (premiação). Tipo "Faturamento" or "Campanha"; Status "PAGAMENTO" or "PREVISAO".
public class Premiacao
{
    public int Id, MetaId, PeriodoMensalId, FuncionarioId, FilialId;
    public string Tipo, DescricaoMeta, Funcionario, Filial, AgrupamentoProduto, NivelFuncionario, Status;
    public DateTime DataFechamento, PeriodoInicial, PeriodoTermino;
    public decimal ComissaoValor, MetaValor, ResultadoValor, ObjetivoAtingido;
    public List<PremiacaoDetalhe> Detalhes = new();
}
public class Dashboard { public int Id, AutorId; public string Descricao, XmlDashboard; public bool SomenteLeitura, Inativo; }
public class Evento { public string ServiceName, AggregateName, Nome, UsuarioNome, DadosSerializados; public int UsuarioId; public DateTime DataDaCriacao; }
public class Historico { public string Recurso, ReferenciaFilialId, ReferenciaId; public DateTime DataImportacao, DataUltimaAlteracao; }

public class Dados
{
    public Configuracao Configuracao = new();
    public List<Permissao> Permissoes = new();
    public List<Perfil> Perfis = new();
    public List<Usuario> Usuarios = new();
    public List<Notificacao> Notificacoes = new();
    public List<Filial> Filiais = new();
    public List<Funcionario> Funcionarios = new();
    public List<PesoDiario> PesosDiarios = new();
    public List<Ausencia> Ausencias = new();
    public List<Classificacao> GruposPrincipais = new(), Subgrupos = new(), Categorias = new(), Laboratorios = new();
    public List<Produto> Produtos = new();
    public List<Agrupamento> Agrupamentos = new();
    public List<Objetivo> Objetivos = new();
    public List<Gamificacao> Gamificacoes = new();
    public List<NivelFuncionario> NiveisFuncionarios = new();
    public List<MetaFaturamento> MetasFaturamento = new();
    public List<Venda> Vendas = new();
    public List<Campanha> Campanhas = new();
    public List<RegraPagamento> RegrasPagamento = new();
    public List<RegraCampanha> RegrasCampanha = new();
    public List<Premiacao> Premiacoes = new();
    public List<Dashboard> Dashboards = new();
    public List<Evento> Eventos = new();
    public List<Historico> IntegracaoHistorico = new();
}

// The store: one instance of Dados, the login sessions, and look-ups shared by the routes.
public static class Db
{
    public static Dados D = new();
    public static readonly Dictionary<string, int> Sessoes = new();
    public static readonly SemaphoreSlim Trava = new(1, 1);

    public static readonly JsonSerializerOptions Json = Opcoes(new JsonSerializerOptions(JsonSerializerDefaults.Web));

    public static JsonSerializerOptions Opcoes(JsonSerializerOptions o)
    {
        o.IncludeFields = true;
        o.Converters.Add(new JsonStringEnumConverter());
        o.Converters.Add(new TextoFlexivel());
        return o;
    }

    public static void Carregar(string caminho)
    {
        D = JsonSerializer.Deserialize<Dados>(File.ReadAllText(caminho), Json);
        foreach (var m in D.MetasFaturamento) Motor.GerarDoSeed(m);
    }

    // Local time without offset, to the second (as the client's DateTime fields expect).
    public static DateTime Agora() { var n = DateTime.Now; return new DateTime(n.Year, n.Month, n.Day, n.Hour, n.Minute, n.Second, DateTimeKind.Unspecified); }

    public static int NovoId<T>(IEnumerable<T> lista, Func<T, int> id) => lista.Select(id).DefaultIfEmpty(0).Max() + 1;

    public static Filial Filial(int id) => D.Filiais.FirstOrDefault(f => f.Id == id);
    public static Funcionario Funcionario(int id) => D.Funcionarios.FirstOrDefault(f => f.Id == id);
    public static Agrupamento Agrupamento(int id) => D.Agrupamentos.FirstOrDefault(a => a.Id == id);
    public static Produto Produto(int id) => D.Produtos.FirstOrDefault(p => p.Id == id);
    public static Objetivo Objetivo(int id) => D.Objetivos.FirstOrDefault(o => o.Id == id);
    public static MetaFaturamento Meta(int id) => D.MetasFaturamento.FirstOrDefault(m => m.Id == id);
    public static Usuario Usuario(int id) => D.Usuarios.FirstOrDefault(u => u.Id == id);
    public static string NomeFilial(int id) => Filial(id)?.NomeFantasia ?? "";
    public static string NomeFuncionario(int id) => Funcionario(id)?.Nome ?? "";
    public static string NomeAgrupamento(int id) => Agrupamento(id)?.Descricao ?? "";

    public static readonly string[] Tipos = { "Produto", "GrupoPrincipal", "ProdutoSubgrupo", "ProdutoCategoria", "ProdutoLaboratorio" };
    public static string NomeTipo(int tipo) => tipo >= 0 && tipo < Tipos.Length ? Tipos[tipo] : "";

    // The classification table that an agrupamento item of this type refers to (0 = produtos).
    public static IEnumerable<Classificacao> Tabela(int tipo) => tipo switch
    {
        1 => D.GruposPrincipais, 2 => D.Subgrupos, 3 => D.Categorias, 4 => D.Laboratorios,
        _ => D.Produtos.Select(p => new Classificacao { Id = p.Id, Descricao = p.Descricao, ReferenciaIntegracaoId = p.ReferenciaIntegracaoId })
    };

    public static int IdClassificacao(Produto p, int tipo) => tipo switch
    {
        1 => p.GrupoPrincipalId, 2 => p.SubgrupoId, 3 => p.CategoriaId, 4 => p.LaboratorioId, _ => p.Id
    };

    public static bool ProdutoNoAgrupamento(Produto p, Agrupamento a) =>
        p != null && a != null && a.Itens.Any(i => i.ReferenciaId == IdClassificacao(p, a.Tipo));

    public static decimal Liquido(Venda v) => v.Valor - v.Devolucao;

    public static IEnumerable<Venda> Vendas(DateTime ini, DateTime fim, int filialId = 0, int funcionarioId = 0) =>
        D.Vendas.Where(v => v.Dia.Date >= ini.Date && v.Dia.Date <= fim.Date
                            && (filialId == 0 || v.FilialId == filialId) && (funcionarioId == 0 || v.FuncionarioId == funcionarioId));

    public static IEnumerable<Venda> VendasDoAgrupamento(IEnumerable<Venda> vendas, int agrupamentoId)
    {
        var a = Agrupamento(agrupamentoId);
        return vendas.Where(v => ProdutoNoAgrupamento(Produto(v.ProdutoId), a));
    }

    public static IEnumerable<Agrupamento> AgrupamentosFaturamento() =>
        D.Agrupamentos.Where(a => a.Finalidade != "Campanha");

    public static Gamificacao GamificacaoAtiva() =>
        D.Gamificacoes.FirstOrDefault(g => g.Situacao == 0) ?? D.Gamificacoes.FirstOrDefault();

    public static IEnumerable<Nivel> Niveis() => D.Gamificacoes.SelectMany(g => g.Niveis);

    // The level of one employee for one agrupamento: the one assigned, else the default level of the active gamificação.
    public static Nivel NivelDe(int filialId, int funcionarioId, int agrupamentoId)
    {
        var nf = D.NiveisFuncionarios.FirstOrDefault(n => n.FilialId == filialId && n.FuncionarioId == funcionarioId && n.AgrupamentoProdutoId == agrupamentoId);
        if (nf != null) return Niveis().FirstOrDefault(n => n.Id == nf.NivelId);
        return GamificacaoAtiva()?.Niveis.FirstOrDefault(n => n.NivelPadrao);
    }

    public static decimal PesoDia(int filialId, DateTime dia) =>
        D.PesosDiarios.FirstOrDefault(p => p.FilialId == filialId && p.Dia.Date == dia.Date)?.Peso ?? 1m;

    public static bool Ausente(int funcionarioId, DateTime dia) =>
        D.Ausencias.Any(a => a.FuncionarioId == funcionarioId && a.Dia.Date == dia.Date && a.Ausente);

    public static IEnumerable<DateTime> DiasEntre(DateTime ini, DateTime fim)
    {
        for (var d = ini.Date; d <= fim.Date; d = d.AddDays(1)) yield return d;
    }

    public static string SemAcento(string s)
    {
        if (string.IsNullOrEmpty(s)) return "";
        const string com = "áàâãäéèêëíìîïóòôõöúùûüçÁÀÂÃÄÉÈÊËÍÌÎÏÓÒÔÕÖÚÙÛÜÇ", sem = "aaaaaeeeeiiiiooooouuuucAAAAAEEEEIIIIOOOOOUUUUC";
        var c = s.ToCharArray();
        for (var i = 0; i < c.Length; i++) { var k = com.IndexOf(c[i]); if (k >= 0) c[i] = sem[k]; }
        return new string(c).ToLowerInvariant();
    }

    public static bool Contem(string texto, string busca) =>
        string.IsNullOrWhiteSpace(busca) || SemAcento(texto).Contains(SemAcento(busca.Trim()));

    // A SearchResultsViewModel page: data plus paging numbers.
    public static object Pagina<T>(IEnumerable<T> itens, int pagina, int tamanho)
    {
        var todos = itens.ToList();
        if (pagina < 1) pagina = 1;
        if (tamanho < 1) tamanho = Math.Max(todos.Count, 1);
        var data = todos.Skip((pagina - 1) * tamanho).Take(tamanho).ToList();
        return new { data, total = todos.Count, pagina, tamanho, totalPaginas = (todos.Count + tamanho - 1) / tamanho };
    }

    public static void Notificar(int usuarioId, string descricao) =>
        D.Notificacoes.Add(new Notificacao
        {
            Id = NovoId(D.Notificacoes, n => n.Id), UsuarioId = usuarioId, IdentificadorUnico = Guid.NewGuid(),
            Descricao = descricao, Origem = "Pelnorex.Metas", Data = Agora()
        });
}

// Reads any JSON scalar (string, number, boolean) into a string property; the client sends some "types" as text, some as enum numbers.
public class TextoFlexivel : JsonConverter<string>
{
    public override string Read(ref Utf8JsonReader r, Type t, JsonSerializerOptions o) => r.TokenType switch
    {
        JsonTokenType.String => r.GetString(),
        JsonTokenType.Number => r.TryGetInt64(out var l) ? l.ToString() : r.GetDecimal().ToString(System.Globalization.CultureInfo.InvariantCulture),
        JsonTokenType.True => "true",
        JsonTokenType.False => "false",
        JsonTokenType.Null => null,
        _ => throw new JsonException("Texto esperado.")
    };
    public override void Write(Utf8JsonWriter w, string v, JsonSerializerOptions o) => w.WriteStringValue(v);
}
