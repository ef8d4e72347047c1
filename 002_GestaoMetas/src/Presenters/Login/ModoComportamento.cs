namespace GestaoMetas.Presenters.Login
{
    /// <summary>
    /// Define como o LoginPresenter deve se comportar ao ser mostrado.
    /// </summary>
    public enum ModoComportamento
    {
        /// <summary>
        /// Executa o login do usuário na tela de principal.
        /// </summary>
        Login = 1,
        /// <summary>
        /// Carrega a tela de login para que uma nova autorização seja configurada.
        /// </summary>
        Autorizacao = 0
    }
}
