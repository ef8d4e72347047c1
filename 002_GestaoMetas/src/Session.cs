/*
 * Holds one bearer token in a static property shared across the whole process.
 */
namespace GestaoMetas
{
    public static class Session
    {
        public static string BearerToken { get; set; }
    }
}
