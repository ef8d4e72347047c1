namespace GestaoMetas.Tests.Dashboards
{
    internal static class FotoTemp
    {
        public static void Tirar(string nome)
        {
            GestaoMetas.Tests.Infra.Ui.Processar(700);
            System.Diagnostics.Process.Start("import", "-window root /tmp/d16_" + nome + ".png").WaitForExit();
        }
    }
}
