/*
 * Two generic wrappers: one holds a payload under a Data property, the other an error under an
 * Error property.
 */
namespace WebApi.Controllers
{
    public class Response<T>
    {
        public Response(T data)
        {
            Data = data;
        }

        public T Data { get; set; }
    }

    public class ErrorResult<T>
    {
        public ErrorResult(T error)
        {
            Error = error;
        }

        public T Error { get; set; }
    }
}
