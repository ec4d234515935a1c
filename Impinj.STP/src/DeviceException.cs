/*
 * Reports a command the reader answered with a non-SUCCESS error code; the message is the reply's
 * error string, and the whole Response stays available through ToHost.
 */
namespace Impinj
{
    namespace STP
    {
        using System;

        /// <summary>
        ///   Exception class for protocol errors.
        /// </summary>
        public class DeviceException : Exception
        {
            protected Response toHost;

            /// <summary>
            /// ToHost stays null with this constructor.
            /// </summary>
            public DeviceException()
            {
            }

            public DeviceException(Reply reply, Response toHost) : base(reply.ErrorString)
            {
                this.toHost = toHost;
            }

            public Response ToHost
            {
                get
                {
                    return toHost;
                }
            }
        }
    }
}
