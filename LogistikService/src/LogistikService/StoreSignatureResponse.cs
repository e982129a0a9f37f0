/*
 * Response with no members of its own, relying wholly on GenericResponse.
 */
namespace LogistikService
{
    public class StoreSignatureResponse : GenericResponse
    {
    }
}
