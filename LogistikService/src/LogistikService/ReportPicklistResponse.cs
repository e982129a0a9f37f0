/*
 * Response declaring no members beyond its GenericResponse base.
 */
using System.Runtime.Serialization;

namespace LogistikService
{
    [DataContract]
    public class ReportPicklistResponse : GenericResponse
    {
    }
}
