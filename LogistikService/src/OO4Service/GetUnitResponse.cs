using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace OO4Service
{
    /// <summary>
    /// <para>Response class for GetUnitRequest</para>
    /// </summary>
    public class GetUnitResponse : GenericResponse
    {
        /// <summary>
        /// <para>List of predetermined UOMs</para>
        /// </summary>
        [DataMember]
        [JsonProperty(PropertyName = "unitTable")]
        public List<GetRegisterResponseItemUnits> UnitTable { get; set; }

        /// <summary>
        /// Starts as an empty list so an empty unit table serialises as an empty array.
        /// </summary>
        public GetUnitResponse()
            : base()
        {
            UnitTable = new List<GetRegisterResponseItemUnits>();
        }
    }
}
