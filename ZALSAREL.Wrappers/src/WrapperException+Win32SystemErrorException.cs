namespace ZALSAREL.Wrappers
{
    /// <summary>Native wrapper exceptions.</summary>
    public class WrapperException : System.Exception
    {
        /// <summary>Initializes a new instance of the <see cref="WrapperException" /> class.</summary>
        /// <param name="message">Message.</param>
        /// <param name="innerException">Inner exception.</param>
        public WrapperException(string message, System.Exception innerException)
            : base(message, innerException)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="WrapperException" /> class.</summary>
        /// <param name="message">Message.</param>
        public WrapperException(string message)
            : base(message)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="WrapperException" /> class.</summary>
        /// <param name="message">Message.</param>
        public unsafe WrapperException(sbyte* message)
            : base(new string(message))
        {
        }

        /// <summary>Initializes a new instance of the <see cref="WrapperException" /> class.</summary>
        public WrapperException()
        {
        }
    }

    /// <summary>Exceptions derived from Win32 errors.</summary>
    public partial class Win32SystemErrorException : WrapperException
    {
        /// <summary>
        /// Kept unsigned; the int overloads reinterpret the bits in an unchecked context, so an
        /// error of -1 is stored and reported as 4294967295.
        /// </summary>
        private uint error_;

        /// <summary>Win32 error code.</summary>
        /// <value>Win32 error code.</value>
        public uint Error { get { return error_; } }

        /// <summary>Initializes a new instance of the <see cref="Win32SystemErrorException" /> class.</summary>
        /// <param name="error">Win32 error code.</param>
        /// <param name="message">Message.</param>
        public Win32SystemErrorException(int error, string message)
            : this((uint)error, message)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="Win32SystemErrorException" /> class.</summary>
        /// <param name="error">Win32 error code.</param>
        /// <param name="message">Message.</param>
        public unsafe Win32SystemErrorException(int error, sbyte* message)
            : this((uint)error, new string(message))
        {
        }

        /// <summary>Initializes a new instance of the <see cref="Win32SystemErrorException" /> class.</summary>
        /// <param name="error">Win32 error code.</param>
        public Win32SystemErrorException(int error)
            : this((uint)error, (string)null)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="Win32SystemErrorException" /> class.</summary>
        /// <param name="error">Win32 error code.</param>
        /// <param name="message">Message.</param>
        public unsafe Win32SystemErrorException(uint error, sbyte* message)
            : this(error, new string(message))
        {
        }

        /// <summary>Initializes a new instance of the <see cref="Win32SystemErrorException" /> class.</summary>
        /// <param name="error">Win32 error code.</param>
        /// <param name="message">Message.</param>
        public Win32SystemErrorException(uint error, string message)
            : base(createMessage(error, message))
        {
            error_ = error;
        }

        /// <summary>Initializes a new instance of the <see cref="Win32SystemErrorException" /> class.</summary>
        /// <param name="error">Win32 error code.</param>
        public Win32SystemErrorException(uint error)
            : this(error, (string)null)
        {
        }

        /// <summary>
        /// Builds the text shown for the exception. The code is always appended in decimal, for
        /// example 5 gives "error=5".
        /// </summary>
        private static string createMessage(uint error, string message)
        {
            // Only null counts as no text. Any other string, even one without visible characters,
            // takes the prefixed form.
            if (message == null)
            {
                // With no text, the message is the code alone, so the (int) and (uint) overloads
                // still produce a readable message.
                return string.Format("error={0}", error);
            }
            else
            {
                // The caller's text comes first, for example "Open failed" with 5 gives "Open
                // failed, error=5".
                return string.Format("{0}, error={1}", message, error);
            }
        }
    }
}
