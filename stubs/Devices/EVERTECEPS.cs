// Stands in for the EVERTEC EPS card-switch library (EVERTECEPS.dll): the device is not connected yet.
using System;

namespace EVERTECEPS
{
    /// <summary>EVERTEC EPS link of the database <c>bd</c>.</summary>
    public class EVERTECEPS
    {
        public EVERTECEPS(string bd) { }

        public string EchoTest(string mensaje)
        {
            throw new NotImplementedException("EVERTEC EPS");
        }
    }
}
