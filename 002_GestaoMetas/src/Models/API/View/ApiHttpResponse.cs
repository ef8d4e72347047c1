/*
 * Wraps an API call's result: a success flag that defaults to true, the payload, the HTTP status
 * and the problem details.
 */
using System.Net;

namespace GestaoMetas.Models.API.View
{
    public class ApiHttpResponse<T>
    {
        public bool IsSuccess { get; set; } = true;

        public T Data { get; set; }

        public HttpStatusCode StatusCode { get; set; }

        public ProblemDetailsViewModel ProblemDetails { get; set; }
    }
}
