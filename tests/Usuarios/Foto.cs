namespace GestaoMetas.Tests.Usuarios
{
    internal static class Foto
    {
        public static void Tirar(string nome)
        {
            GestaoMetas.Tests.Infra.Ui.Processar(700);
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("import", "-window root /tmp/u12_" + nome + ".png") { UseShellExecute = false }).WaitForExit();
        }
    }
}
