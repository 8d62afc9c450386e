/*
 * Exception for scope errors that can carry an integer ErrorCode. Constructors that take no code
 * leave it at 0. Overloads with a format string build the message with string.Format, so the
 * placeholders in format must match args or formatting throws.
 */
using System;

namespace EasyScopeX
{
	public class SgltScpException : Exception
	{
		private int m_nErrorCode;

		public int ErrorCode
		{
			get
			{
				return this.m_nErrorCode;
			}
		}

		public SgltScpException()
		{
		}

		public SgltScpException(int nErrorCode) 
		{
			this.m_nErrorCode = nErrorCode;
		}

		public SgltScpException(string message) : base(message)
		{
		}

		public SgltScpException(int nErrorCode, string message) : base(message)
		{
			this.m_nErrorCode = nErrorCode;
		}

		/// <summary>
		/// Because of params, a call with a string followed by only an Exception binds to the
		/// (message, innerException) overload instead of this one.
		/// </summary>
		public SgltScpException(string format, params object[] args) : base(string.Format(format, args))
		{
		}

		public SgltScpException(int nErrorCode, string format, params object[] args) : base(string.Format(format, args))
		{
			this.m_nErrorCode = nErrorCode;
		}

		public SgltScpException(string message, Exception innerException) : base(message, innerException)
		{
		}

		public SgltScpException(int nErrorCode, string message, Exception innerException) : base(message, innerException)
		{
			this.m_nErrorCode = nErrorCode;
		}

		public SgltScpException(string format, Exception innerException, params object[] args) : base(string.Format(format, args), innerException)
		{
		}

		public SgltScpException(int nErrorCode, string format, Exception innerException, params object[] args) : base(string.Format(format, args), innerException)
		{
			this.m_nErrorCode = nErrorCode;
		}
	}
}
