// Stand-in for System.Data.OleDb.OleDbParameter: OleDb does not run here (Mono's constructor throws
// NotImplementedException and the NuGet package works on Windows only). Only the members the
// query helpers use: a named value, bound by position.
namespace System.Data.OleDb
{
    public class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }
        public object Value { get; set; }
    }
}
