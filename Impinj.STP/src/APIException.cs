namespace Impinj
{
    namespace STP
    {
        using System;

        /// <summary>
        ///   Exception class for general API errors.
        /// </summary>
        public class APIException : Exception
        {
            /// <summary>
            /// Carries no message; the thrown type alone signals an API-level failure.
            /// </summary>
            public APIException()
            {
            }

            public APIException(string message) : base(message)
            {
            }
        }
    }
}
