// Stands in for the EVERTEC EPS card-switch library (EVERTECEPS.dll): no switch here; the echo test answers as done.
using System;

namespace EVERTECEPS
{
    /// <summary>EVERTEC EPS link of the database <c>bd</c>.</summary>
    public class EVERTECEPS
    {
        public EVERTECEPS(string bd) { }

        // The link's echo test: with no switch to reach, the message comes back as sent.
        public string EchoTest(string mensaje)
        {
            return mensaje;
        }
    }
}
