/*
 * Declares a hook that builds a signature string from a request's method, body, date, and path
 * with query.
 */
namespace DraneTix.WebService
{
    public interface IRequestListener
    {
        string CreateSignature(string method, string body, string date, string pathAndQuery);
    }
}
