using System;
using System.Runtime.Serialization;

namespace PELDEBEX.Library.Chilkat
{
	/// <summary>
	/// Chilkat exception.
	/// </summary>
	[Serializable]
	public class ChilkatException : ApplicationException
	{
		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		public ChilkatException()
		{

		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="message"></param>
		public ChilkatException(string message) : base(message)
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="message"></param>
		/// <param name="inner"></param>
		public ChilkatException(string message, Exception inner)
			: base(message, inner)
		{
		}

		/// <summary>
		/// Serialization Constructor.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public ChilkatException(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{
		}
		#endregion Constructors
	}
}
