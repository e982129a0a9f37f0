/*
 * Response that declares no members beyond those inherited from GenericResponse.
 */
using Newtonsoft.Json;

namespace LogistikService
{
    public class InventoryArticleResponse : GenericResponse
    {
    }
}
