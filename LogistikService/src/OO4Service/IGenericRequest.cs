/*
 * Contracts for requests carrying an access key, and responses carrying an error message and
 * numeric state.
 */
using System;

namespace OO4Service
{
    public interface IGenericRequest
    {
        string AccessKey { get; set; }
    }

    public interface IGenericResponse
    {
        String ErrorMessage { get; set; }
        Int32 State { get; set; }
    }
}
