// Part of the Metas API stand-in (stubs/MetasApi): host, JSON settings, sessions, errors as problem details, event log.
// Start: dotnet run --project stubs/MetasApi -- --urls http://127.0.0.1:5080   (optional: --dados=/path/to/dados.json)
using System.Globalization;
using System.Text.Json;
using System.Text.RegularExpressions;
using MetasApi;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddProblemDetails();
builder.Services.ConfigureHttpJsonOptions(o => Db.Opcoes(o.SerializerOptions));
builder.Logging.SetMinimumLevel(LogLevel.Warning);
builder.Logging.AddFilter("Microsoft.Hosting.Lifetime", LogLevel.Information);

var app = builder.Build();
var caminho = app.Configuration["dados"] ?? Path.Combine(AppContext.BaseDirectory, "dados.json");
Db.Carregar(caminho);
RotasPagamentos.FecharNaCarga();

app.UseExceptionHandler();
app.UseStatusCodePages();
app.Use(Api.Portaria);

RotasAutenticacao.Mapear(app);
RotasCadastros.Mapear(app);
RotasMetas.Mapear(app);
RotasPagamentos.Mapear(app);
RotasAcompanhamento.Mapear(app);
app.MapFallback(() => Results.Problem(detail: "Rota não encontrada nesta API.", statusCode: 404));

app.Run();

// A rule of the business that the client's input breaks: answered as 400 problem details.
public class RegraException(string detail, string campo = null) : Exception(detail)
{
    public string Campo { get; } = campo;
}

public static class Api
{
    public const string Base = "/api/v1/metas";

    // One request at a time (the store is plain lists); session check; rule errors; the stored event of every change.
    public static async Task Portaria(HttpContext ctx, RequestDelegate next)
    {
        var path = ctx.Request.Path.Value ?? "";
        await Db.Trava.WaitAsync();
        try
        {
            if (path.StartsWith("/api/v1/integracao", StringComparison.OrdinalIgnoreCase))
            {
                var chave = ctx.Request.Headers["X-ApiKey"].ToString();
                if (string.IsNullOrEmpty(chave) || chave != Db.D.Configuracao.ChaveIntegracao)
                { await Results.Problem(detail: "Chave de integração (X-ApiKey) ausente ou inválida.", statusCode: 401).ExecuteAsync(ctx); return; }
            }
            else if (path.StartsWith("/api/", StringComparison.OrdinalIgnoreCase)
                     && !path.EndsWith("/autenticacao/autenticar", StringComparison.OrdinalIgnoreCase)
                     && !path.Contains("/licenca/", StringComparison.OrdinalIgnoreCase))
            {
                var auth = ctx.Request.Headers.Authorization.ToString();
                var token = auth.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? auth[7..].Trim() : "";
                var usuario = Db.Sessoes.TryGetValue(token, out var id) ? Db.Usuario(id) : null;
                if (usuario == null)
                { await Results.Problem(detail: "Sessão inválida ou expirada. Entre novamente no sistema.", statusCode: 401).ExecuteAsync(ctx); return; }
                ctx.Items["usuario"] = usuario;
                ctx.Items["token"] = token;
            }
            var alteracao = !HttpMethods.IsGet(ctx.Request.Method);
            if (alteracao && ctx.Items["usuario"] is Usuario quem && !path.Contains("/notificacoes/")
                && Permissoes.FirstOrDefault(p => path.StartsWith(p.prefixo, StringComparison.OrdinalIgnoreCase)) is { prefixo: not null } regra && !Pode(quem, regra.permissao))
            { await (regra.status == 401 ? SemPermissao(regra.permissao) : Falha($"O usuário não possui a permissão {regra.permissao}.", 403)).ExecuteAsync(ctx); return; }
            if (alteracao) ctx.Request.EnableBuffering();
            try { await next(ctx); }
            catch (RegraException ex) when (!ctx.Response.HasStarted)
            {
                await (ex.Campo == null
                    ? Results.Problem(detail: ex.Message, statusCode: 400, title: "Regra de negócio")
                    : Regras((ex.Campo, ex.Message))).ExecuteAsync(ctx);
                return;
            }
            if (alteracao && ctx.Response.StatusCode < 400 && ctx.Items["usuario"] is Usuario u) await GravarEvento(ctx, u, path);
        }
        finally { Db.Trava.Release(); }
    }

    static async Task GravarEvento(HttpContext ctx, Usuario u, string path)
    {
        if (path.Contains("/notificacoes/") || path.EndsWith("/encerrar-sessao")) return;
        ctx.Request.Body.Position = 0;
        var corpo = await new StreamReader(ctx.Request.Body).ReadToEndAsync();
        corpo = Regex.Replace(corpo, "(\"senha\\w*\"\\s*:\\s*)\"[^\"]*\"", "$1\"***\"", RegexOptions.IgnoreCase);
        var partes = path.Trim('/').Split('/').Skip(2).ToList(); // after api/v1
        var servico = partes.FirstOrDefault() ?? "";
        var segs = partes.Skip(1).Where(p => p != "metas" && p != "parametrizacao" && !int.TryParse(p, out _)).ToList();
        if (segs.Count == 0) segs.Add(servico);
        var agregado = segs.Count == 1 ? segs[0] : string.Join(".", segs.Take(segs.Count - 1));
        var acao = segs.Count > 1 ? segs[^1]
                 : ctx.Request.Method switch { "POST" => "registrado", "PUT" => "atualizado", "DELETE" => "removido", _ => ctx.Request.Method };
        Db.D.Eventos.Add(new Evento
        {
            ServiceName = servico switch { "autenticacao" => "Autenticacao.Api", "pagamento" => "Pagamento.Api", _ => "GestaoMetas.Api" },
            AggregateName = agregado, Nome = $"{agregado}:{acao}", UsuarioId = u.Id, UsuarioNome = u.Nome,
            DadosSerializados = corpo, DataDaCriacao = Db.Agora()
        });
    }

    // The permission each change needs (first matching path prefix). The four computing POSTs of the metas de faturamento answer 401,
    // so the client's re-authorisation asks another user and retries with that user's token; the others answer 403.
    static readonly (string prefixo, string permissao, int status)[] Permissoes =
    {
        (Base + "/faturamento/desmembrar", "PROJETAR_METAS_DE_FATURAMENTO", 401), (Base + "/faturamento/redefinir", "PROJETAR_METAS_DE_FATURAMENTO", 401),
        (Base + "/faturamento/projetar", "PROJETAR_METAS_DE_FATURAMENTO", 401), (Base + "/faturamento/objetivos", "GERENCIAR_OBJETIVOS", 403),
        (Base + "/faturamento/agrupamentos", "GERENCIAR_AGRUPAMENTOS_DE_FATURAMENTO", 403), (Base + "/faturamento/pagamentos", "CONFIGURAR_COMISSOES", 403),
        (Base + "/faturamento/objetivo/atribuir", "CONFIGURAR_COMISSOES", 403), (Base + "/faturamento", "CRIAR_METAS_DE_FATURAMENTO", 403),
        (Base + "/campanha/agrupamentos", "CONFIGURAR_AGRUPAMENTOS_DE_CAMPANHA", 403), (Base + "/campanha", "GERENCIAR_METAS_DE_CAMPANHA", 403),
        ("/api/v1/pagamento/metas/campanha", "CONFIGURAR_COMISSOES", 403), (Base + "/pagamentos/comissoes/estornar", "ESTORNAR_PAGAMENTO", 403),
        (Base + "/pagamentos", "REALIZAR_FECHAMENTO_PERIODO", 403), (Base + "/gamificacoes", "GERENCIAR_NIVEIS", 403), (Base + "/niveis", "GERENCIAR_NIVEIS", 403),
        (Base + "/parametrizacao/filiais/pesos-diarios", "CONFIGURAR_PESOS_DIARIOS_FILIAL", 403),
        (Base + "/parametrizacao/filiais/funcionarios/ausencias", "CONFIGURAR_AUSENCIAS_FILIAL", 403),
        (Base + "/parametrizacao/filiais/funcionarios/niveis", "DEFINIR_NIVEIS_FUNCIONARIOS", 403), (Base + "/parametrizacao/filiais", "GERENCIAR_FILIAIS", 403),
        (Base + "/dashboards", "CRIAR_DASHBOARDS", 403), ("/api/v1/autenticacao/usuarios", "GERENCIAR_USUARIOS", 403), ("/api/v1/autenticacao/perfis", "GERENCIAR_PERFIS_USUARIOS", 403)
    };

    public static Usuario U(HttpContext c) => c.Items["usuario"] as Usuario;

    public static bool Pode(Usuario u, string permissao) =>
        u != null && (Db.D.Perfis.FirstOrDefault(p => p.Id == u.PerfilId)?.Claims
                          .Any(c => c.Type == "permissao" && c.Value == permissao) ?? false);

    // 401 when the caller lacks the permission, so the client's re-authorisation (another user's token) runs.
    public static IResult SemPermissao(string permissao) =>
        Results.Problem(detail: $"O usuário não possui a permissão {permissao} para esta operação.", statusCode: 401, title: "Não autorizado");

    public static IResult Falha(string detail, int status = 400) => Results.Problem(detail: detail, statusCode: status);
    public static IResult NaoEncontrado(string oque) => Results.Problem(detail: $"{oque} não encontrado(a).", statusCode: 404, title: "Não encontrado");

    public static IResult Regras(params (string campo, string msg)[] erros) =>
        Results.ValidationProblem(erros.GroupBy(e => e.campo).ToDictionary(g => g.Key, g => g.Select(e => e.msg).ToArray()),
                                  detail: "Uma ou mais regras de validação não foram atendidas.", title: "Regras de validação");

    // Collects validation errors; Resultado is null when there are none.
    public class Validacao
    {
        readonly List<(string, string)> _erros = new();
        public Validacao Se(bool falhou, string campo, string msg) { if (falhou) _erros.Add((campo, msg)); return this; }
        public IResult Resultado => _erros.Count == 0 ? null : Regras(_erros.ToArray());
    }

    public static IResult Texto(string s) => Results.Json(s);

    // ---- query string: names are matched case-insensitively (the client sends C# property names or camelCase) ----
    public static string S(HttpContext c, string k) => c.Request.Query.TryGetValue(k, out var v) ? v.ToString().Trim() : null;

    public static int I(HttpContext c, string k, int padrao = 0) =>
        int.TryParse(S(c, k), NumberStyles.Integer, CultureInfo.InvariantCulture, out var n) ? n : padrao;

    public static bool B(HttpContext c, string k) => bool.TryParse(S(c, k), out var b) ? b : S(c, k) == "1";

    public static List<int> Is(HttpContext c, string k) =>
        c.Request.Query.TryGetValue(k, out var v)
            ? v.SelectMany(x => (x ?? "").Split(',')).Select(x => int.TryParse(x.Trim(), out var n) ? n : 0).Where(n => n > 0).ToList()
            : new List<int>();

    static readonly string[] FormatosData =
        { "yyyy-MM-dd", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFFK", "yyyy-MM-ddTHH:mm:ssK",
          "dd/MM/yyyy", "dd/MM/yyyy HH:mm:ss", "MM/dd/yyyy HH:mm:ss", "M/d/yyyy h:mm:ss tt", "M/d/yyyy H:mm:ss" };

    // A date from the query; null when absent or DateTime.MinValue (the client's "no date").
    public static DateTime? D(HttpContext c, string k)
    {
        var s = S(c, k);
        if (string.IsNullOrEmpty(s)) return null;
        if (!DateTime.TryParseExact(s, FormatosData, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out var d)
            && !DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d))
            throw new RegraException($"Data inválida em '{k}': {s}. Use o formato yyyy-MM-dd.", k);
        return d.Year <= 1 ? null : d;
    }

    // An enum from the query, given as number or as name; spec is "Nome=valor,...".
    public static int E(HttpContext c, string k, int padrao, string spec)
    {
        var s = S(c, k);
        if (string.IsNullOrEmpty(s)) return padrao;
        if (int.TryParse(s, out var n)) return n;
        foreach (var par in spec.Split(','))
        {
            var kv = par.Split('=');
            if (string.Equals(kv[0].Trim(), s, StringComparison.OrdinalIgnoreCase)) return int.Parse(kv[1]);
        }
        throw new RegraException($"Valor inválido em '{k}': {s}.", k);
    }

    public static decimal R(decimal v) => Math.Round(v, 2, MidpointRounding.AwayFromZero);
    public static decimal Pct(decimal parte, decimal todo) => todo == 0 ? 0 : R(parte * 100 / todo);
}
