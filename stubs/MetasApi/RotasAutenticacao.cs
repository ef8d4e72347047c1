// Part of the Metas API stand-in (stubs/MetasApi): the authentication API (login, permissions, users, profiles, notifications) and the licence.
using Microsoft.AspNetCore.Mvc;
using static Api;

namespace MetasApi;

public class LoginIn { public string Login, Senha; }
public class ClaimIn { public string Type, Value; }
public class PerfilIn { public int? Id; public string Nome; public int Situacao; public List<ClaimIn> Claims; }
public class UsuarioIn
{
    public int Id, PerfilId; public string NomeUsuario, Nome, Telefone, Email, Senha, SenhaConfirmacao;
    public bool EmailConfirmado, SolicitarConfirmacaoEmail, Bloqueado; public DateTime? BloqueadoAte;
}

public static class RotasAutenticacao
{
    const string A = "/api/v1";

    static Perfil PerfilVm(Perfil p) => p ?? new Perfil(); // the entity has the view model's shape

    public static object UsuarioVm(Usuario u) => new
    {
        id = u.Id, nomeUsuario = u.NomeUsuario, nome = u.Nome, telefone = u.Telefone, email = u.Email,
        emailConfirmado = u.EmailConfirmado, bloqueado = u.Bloqueado, bloqueadoAte = u.BloqueadoAte ?? DateTime.MinValue,
        assinatura = new { assinanteNome = u.Assinante ?? "" },
        perfil = PerfilVm(Db.D.Perfis.FirstOrDefault(p => p.Id == u.PerfilId)),
        permissoes = new List<object>()
    };

    // The claims of the login answer: identity claims, then one "permissao" claim per permission of the user's profile.
    static IEnumerable<ClaimItem> Claims(Usuario u, Perfil perfil) =>
        new[] { ("sub", u.Id.ToString()), ("id", u.Id.ToString()), ("unique_name", u.NomeUsuario), ("nome", u.Nome), ("email", u.Email ?? ""), ("perfil", perfil.Nome) }
            .Select(c => new ClaimItem { Type = c.Item1, Value = c.Item2 }).Concat(perfil.Claims.Where(c => c.Type == "permissao"));

    public static void Mapear(WebApplication app)
    {
        app.MapPost(A + "/autenticacao/autenticar", (LoginIn li) =>
        {
            var erro = new Validacao().Se(string.IsNullOrWhiteSpace(li?.Login), "login", "Informe o usuário.")
                                      .Se(string.IsNullOrEmpty(li?.Senha), "senha", "Informe a senha.").Resultado;
            if (erro != null) return erro;
            var u = Db.D.Usuarios.FirstOrDefault(x => string.Equals(x.NomeUsuario, li.Login.Trim(), StringComparison.OrdinalIgnoreCase));
            if (u == null || u.Senha != li.Senha) return Falha("Usuário ou senha inválidos.");
            if (u.Bloqueado && (u.BloqueadoAte == null || u.BloqueadoAte > DateTime.Now))
                return Falha($"Usuário bloqueado{(u.BloqueadoAte != null ? " até " + u.BloqueadoAte.Value.ToString("dd/MM/yyyy HH:mm") : "")}.");
            var perfil = Db.D.Perfis.FirstOrDefault(p => p.Id == u.PerfilId);
            if (perfil == null || perfil.Situacao != 0) return Falha("O perfil do usuário está inativo.");
            var token = Guid.NewGuid().ToString("N") + Guid.NewGuid().ToString("N"); // opaque: the store maps it back to the user
            Db.Sessoes[token] = u.Id;
            return Results.Ok(new
            {
                accessToken = token, tokenType = "Bearer", expiresIn = 8 * 3600,
                usuarioToken = new { id = u.Id, nome = u.Nome, nomeUsuario = u.NomeUsuario, email = u.Email, claims = Claims(u, perfil) }
            });
        });

        app.MapGet(A + "/autenticacao/permissoes", () =>
            Db.D.Permissoes.OrderBy(p => p.Grupo).ThenBy(p => p.Id)); // Habilitada is computed by the client from the claims

        app.MapPost(A + "/autenticacao/encerrar-sessao", (HttpContext c) =>
        {
            Db.Sessoes.Remove((string)c.Items["token"]);
            return Texto("Sessão encerrada.");
        });

        app.MapPost(A + "/autenticacao/configuracao/reconfigurar", () =>
        {
            if (string.IsNullOrEmpty(Db.D.Configuracao.ChaveIntegracao)) Db.D.Configuracao.ChaveIntegracao = Guid.NewGuid().ToString("N");
            return Results.Ok(new { chaveIntegracao = Db.D.Configuracao.ChaveIntegracao });
        });

        app.MapGet(A + "/autenticacao/usuarios/{id:int}/notificacoes", (int id, HttpContext c) =>
        {
            if (U(c).Id != id) return Falha("Só é possível consultar as próprias notificações.", 403);
            var origem = S(c, "origem");
            var status = I(c, "status");
            return Results.Ok(Db.D.Notificacoes
                .Where(n => n.UsuarioId == id && (string.IsNullOrEmpty(origem) || n.Origem == origem)
                            && (status == 0 || (status == 1 ? !n.Lida : n.Lida)))
                .OrderByDescending(n => n.Data)
                .Select(n => new { id = n.Id, identificadorUnico = n.IdentificadorUnico, descricao = n.Descricao, status = n.Lida ? "2" : "1", data = n.Data, caption = "Gestão de Metas" }));
        });

        app.MapPost(A + "/autenticacao/usuarios/{id:int}/notificacoes/lidas/marcar", (int id, [FromBody] Guid identificador, HttpContext c) =>
        {
            if (U(c).Id != id) return Falha("Só é possível marcar as próprias notificações.", 403);
            var n = Db.D.Notificacoes.FirstOrDefault(x => x.UsuarioId == id && x.IdentificadorUnico == identificador);
            if (n == null) return NaoEncontrado("Notificação");
            n.Lida = true;
            return Texto("Notificação marcada como lida.");
        });

        // ---- perfis ----
        app.MapGet(A + "/autenticacao/perfis", (HttpContext c) =>
            Results.Ok(Db.Pagina(Db.D.Perfis.Where(p => Db.Contem(p.Nome, S(c, "pesquisa"))).OrderBy(p => p.Nome).Select(PerfilVm),
                                 I(c, "pagina", 1), I(c, "tamanho", 30))));

        app.MapPost(A + "/autenticacao/perfis", (PerfilIn p, HttpContext c) => SalvarPerfil(null, p, c));
        app.MapPut(A + "/autenticacao/perfis/{id:int}", (int id, PerfilIn p, HttpContext c) => SalvarPerfil(id, p, c));

        app.MapDelete(A + "/autenticacao/perfis/{id:int}", (int id) =>
        {
            var p = Db.D.Perfis.FirstOrDefault(x => x.Id == id);
            if (p == null) return NaoEncontrado("Perfil");
            if (Db.D.Usuarios.Any(u => u.PerfilId == id)) return Falha($"O perfil {p.Nome} está atribuído a usuários e não pode ser removido.");
            Db.D.Perfis.Remove(p);
            return Texto("Perfil removido.");
        });

        // ---- usuários ----
        app.MapGet(A + "/autenticacao/usuarios", (HttpContext c) =>
        {
            int id = I(c, "UsuarioId"), pagina = I(c, "Pagina", 1), tamanho = I(c, "Tamanho");
            var lista = Db.D.Usuarios.Where(u => (id == 0 || u.Id == id) && (Db.Contem(u.Nome, S(c, "Nome")) || Db.Contem(u.NomeUsuario, S(c, "Nome"))))
                                     .OrderBy(u => u.Nome).ToList();
            if (tamanho > 0) lista = lista.Skip((Math.Max(pagina, 1) - 1) * tamanho).Take(tamanho).ToList();
            return Results.Ok(lista.Select(UsuarioVm));
        });

        app.MapPost(A + "/autenticacao/usuarios", (UsuarioIn u, HttpContext c) => SalvarUsuario(null, u, c));
        app.MapPut(A + "/autenticacao/usuarios/{id:int}", (int id, UsuarioIn u, HttpContext c) => SalvarUsuario(id, u, c));

        app.MapDelete(A + "/autenticacao/usuarios/{id:int}", (int id, HttpContext c) =>
        {
            var u = Db.Usuario(id);
            if (u == null) return NaoEncontrado("Usuário");
            if (u.Id == U(c).Id) return Falha("Não é possível remover o próprio usuário.");
            Db.D.Usuarios.Remove(u);
            foreach (var s in Db.Sessoes.Where(s => s.Value == id).ToList()) Db.Sessoes.Remove(s.Key);
            return Texto("Usuário removido.");
        });

        // ---- licença: no contract key is ever issued by the stand-in ----
        app.MapPost("/api/v1/licenca/ativar", () => Falha("Chave de contrato inválida."));
    }

    static IResult SalvarPerfil(int? id, PerfilIn p, HttpContext c)
    {
        var existente = id == null ? null : Db.D.Perfis.FirstOrDefault(x => x.Id == id);
        if (id != null && existente == null) return NaoEncontrado("Perfil");
        var claims = p?.Claims ?? new List<ClaimIn>();
        var desconhecidas = claims.Where(x => x.Type == "permissao" && Db.D.Permissoes.All(pm => pm.Nome != x.Value)).Select(x => x.Value).ToList();
        var erro = new Validacao()
            .Se(string.IsNullOrWhiteSpace(p?.Nome), "nome", "Informe o nome do perfil.")
            .Se(p?.Nome != null && Db.D.Perfis.Any(x => x.Id != id && string.Equals(x.Nome, p.Nome.Trim(), StringComparison.OrdinalIgnoreCase)), "nome", "Já existe um perfil com este nome.")
            .Se(desconhecidas.Any(), "claims", "Permissões desconhecidas: " + string.Join(", ", desconhecidas))
            .Se(p != null && (p.Situacao < 0 || p.Situacao > 1), "situacao", "Situação inválida.").Resultado;
        if (erro != null) return erro;
        var perfil = existente ?? new Perfil { Id = Db.NovoId(Db.D.Perfis, x => x.Id) };
        perfil.Nome = p.Nome.Trim();
        perfil.Situacao = p.Situacao;
        perfil.Claims = claims.Select(x => new ClaimItem { Type = x.Type ?? "permissao", Value = x.Value }).ToList();
        if (existente == null) Db.D.Perfis.Add(perfil);
        return existente == null ? Results.Created($"{A}/autenticacao/perfis/{perfil.Id}", PerfilVm(perfil)) : Results.Ok(PerfilVm(perfil));
    }

    static IResult SalvarUsuario(int? id, UsuarioIn i, HttpContext c)
    {
        var existente = id == null ? null : Db.Usuario(id.Value);
        if (id != null && existente == null) return NaoEncontrado("Usuário");
        var novo = existente == null;
        var erro = new Validacao()
            .Se(string.IsNullOrWhiteSpace(i?.NomeUsuario), "nomeUsuario", "Informe o nome de usuário.")
            .Se(i?.NomeUsuario != null && Db.D.Usuarios.Any(x => x.Id != id && string.Equals(x.NomeUsuario, i.NomeUsuario.Trim(), StringComparison.OrdinalIgnoreCase)), "nomeUsuario", "Este nome de usuário já está em uso.")
            .Se(string.IsNullOrWhiteSpace(i?.Nome), "nome", "Informe o nome.")
            .Se(novo && string.IsNullOrEmpty(i?.Senha), "senha", "Informe a senha.")
            .Se(!string.IsNullOrEmpty(i?.Senha) && i.Senha.Length < 4, "senha", "A senha deve ter ao menos 4 caracteres.")
            .Se(!string.IsNullOrEmpty(i?.Senha) && i.Senha != i.SenhaConfirmacao, "senhaConfirmacao", "A confirmação não confere com a senha.")
            .Se(!string.IsNullOrEmpty(i?.Email) && !i.Email.Contains('@'), "email", "E-mail inválido.")
            .Se(i != null && Db.D.Perfis.All(p => p.Id != i.PerfilId), "perfilId", "Selecione um perfil existente.").Resultado;
        if (erro != null) return erro;
        var u = existente ?? new Usuario { Id = Db.NovoId(Db.D.Usuarios, x => x.Id), Assinante = "Fornecedor Exemplo" };
        u.NomeUsuario = i.NomeUsuario.Trim(); u.Nome = i.Nome.Trim(); u.Telefone = i.Telefone; u.Email = i.Email;
        u.EmailConfirmado = i.EmailConfirmado && !i.SolicitarConfirmacaoEmail; u.Bloqueado = i.Bloqueado;
        u.BloqueadoAte = i.Bloqueado && i.BloqueadoAte > DateTime.MinValue ? i.BloqueadoAte : null; u.PerfilId = i.PerfilId; // 0001-01-01: no date
        if (!string.IsNullOrEmpty(i.Senha)) u.Senha = i.Senha;
        if (novo) Db.D.Usuarios.Add(u);
        return novo ? Results.Created($"{A}/autenticacao/usuarios/{u.Id}", UsuarioVm(u)) : Results.Ok(UsuarioVm(u));
    }
}
