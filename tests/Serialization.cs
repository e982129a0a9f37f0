/*
 * Round-trips a value through DataContractSerializer or Json.NET and returns the copy read back.
 * The assembly attribute turns off parallel test runs, so tests that share static state, such as
 * the unit cache and register, cannot interleave.
 */
using Newtonsoft.Json;
using System.IO;
using System.Runtime.Serialization;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Sends a contract over the two serializers the services use.</summary>
    static class Serialization
    {
        public static T DataContractRoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                // Rewind, or ReadObject would start at the end of what was just written.
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        public static T JsonRoundTrip<T>(T value)
        {
            return JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value));
        }
    }
}
