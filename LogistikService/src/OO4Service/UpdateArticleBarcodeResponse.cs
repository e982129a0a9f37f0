/*
 * Response contract with no members beyond those inherited from GenericResponse.
 */
using System.Runtime.Serialization;

namespace OO4Service
{
    [DataContract]
    public class UpdateArticleBarcodeResponse : GenericResponse
    {
    }
}
