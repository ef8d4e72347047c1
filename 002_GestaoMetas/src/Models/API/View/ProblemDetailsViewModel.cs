/*
 * Holds an error's detail text plus a dictionary of message lists under string keys.
 */
using System.Collections.Generic;

namespace GestaoMetas.Models.API.View
{
    public class ProblemDetailsViewModel
    {
        public string Detail { get; set; }

        public Dictionary<string, List<string>> Errors { get; set; }
    }
}
