/*
 * Plain exception that carries only a caller-supplied message and no extra state.
 */
namespace Impinj
{
    namespace STP
    {
        using System;

        public class RequiredFieldMissingException : Exception
        {
            public RequiredFieldMissingException(string message)
                : base(message)
            { }
        }
    }
}
