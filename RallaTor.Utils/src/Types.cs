/*
 * Groups nested constant holders; ErrorTypes exposes the strings ERROR and MESSAGES, and neither
 * class holds state.
 */
namespace RallaTor.Utils
{
    public class Types
    {
        public Types()
        {

        }


        public class ErrorTypes
        {
            public const string ERROR = "ERROR";
            public const string MESSAGES = "MESSAGES";

            public ErrorTypes()
            {

            }
        }

    }
}
