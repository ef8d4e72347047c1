namespace GestaoMetas.Models.Genericos
{
    public class RegistroGenericoViewModel
    {
        public string Id { get; set; }
        public string Descricao { get; set; }
        public bool Selecionado { get; set; }

        /// <summary>
        /// Registros com o mesmo Id são o mesmo registro (usado para excluir os já selecionados).
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is RegistroGenericoViewModel outro && outro.Id == Id;
        }

        /// <summary>
        /// Hashes on Id alone to stay consistent with Equals. A null Id hashes to 0, and Descricao
        /// and Selecionado are ignored.
        /// </summary>
        public override int GetHashCode()
        {
            return Id?.GetHashCode() ?? 0;
        }
    }
}
