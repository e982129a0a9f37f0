/*
 * Holds one named service entry for the configuration, with a Port that stays null unless the
 * two-argument constructor or the setter supplies one.
 */
namespace DPServices.Models
{
    public class TELVALIXService
    {
        public string Name { get; set; }
        public int? Port { get; set; }

        public TELVALIXService()
        {
        }
        public TELVALIXService(string name) : this()
        {
            Name = name;
        }
        public TELVALIXService(string name, int port) : this()
        {
            Name = name;
            Port = port;
        }

    }

}
