/*
 * Request contract with no members beyond those inherited from GenericRequest.
 */
using System.Runtime.Serialization;

namespace OO4Service
{
    [DataContract]
    public class UpdateBarcodeRequest : GenericRequest
    {
    }
}
