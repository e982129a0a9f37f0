/*
 * Empty data contract; it serializes with no members of its own.
 */
using System.Runtime.Serialization;

namespace OO4Service.Settings
{
    [DataContract]
    public class DeliveryInSettings
    {
    }
}
