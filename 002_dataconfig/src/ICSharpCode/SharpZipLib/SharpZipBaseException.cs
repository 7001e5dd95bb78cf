using System;
using System.Runtime.Serialization;

namespace ICSharpCode.SharpZipLib
{
	/// <summary>
	/// SharpZipBaseException is the base exception class for SharpZipLib.
	/// All library exceptions are derived from this.
	/// </summary>
	/// <remarks>NOTE: Not all exceptions thrown will be derived from this class.
	/// A variety of other exceptions are possible for example <see cref="ArgumentNullException"></see></remarks>
	[Serializable]
	public class SharpZipBaseException : ApplicationException
	{
		#region Constructors
		/// <summary>
		/// Initialise a new instance of SharpZipBaseException.
		/// </summary>
		public SharpZipBaseException()
		{
		}

		/// <summary>
		/// Initialise a new instance of SharpZipBaseException with a specified message.
		/// </summary>
		/// <param name="message">The message describing the error.</param>
		public SharpZipBaseException(string message) : base(message)
		{
		}

		/// <summary>
		/// Initialise a new instance of SharpZipBaseException with a specified message and inner exception.
		/// </summary>
		/// <param name="message">The message describing the error.</param>
		/// <param name="innerException">The exception that is the cause of the current exception.</param>
		public SharpZipBaseException(string message, Exception innerException) : base(message, innerException)
		{
		}

		#region Serialization
		/// <summary>
		/// Initializes a new instance of the SharpZipBaseException class with serialized data.
		/// </summary>
		/// <param name="info">The System.Runtime.Serialization.SerializationInfo that holds the serialized object data about the exception being thrown.</param>
		/// <param name="context">The System.Runtime.Serialization.StreamingContext that contains contextual information about the source or destination.</param>
		/// <exception cref="ArgumentNullException">
		/// The <paramref name="info"/> parameter is null.
		/// </exception>
		/// <exception cref="System.Runtime.Serialization.SerializationException">
		/// The class name is null or System.Exception.HResult is zero (0).
		/// </exception>
		protected SharpZipBaseException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
		#endregion

		#endregion
	}
}
