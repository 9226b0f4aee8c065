/*
 * Provides the shared error path for the business classes: Publish adds a login and a UTC time
 * stamp to the exception, passes both to ExceptionManager.Publish, then throws a
 * ManagerBusinessException built from the original. Because it always ends by throwing, callers'
 * catch blocks never fall through to their return statements.
 */
#region Usings
using System;
using BE;
using System.Collections.Specialized;
using Quatatec.ExceptionManagement;
#endregion

namespace BL
{
	#region BusinessLogicBase
	public class BusinessLogicBase : MarshalByRefObject
	{
		public BusinessLogicBase()
		{
		}

		/// <summary>
		/// Public entry point; it always sends an empty login, so the Login entry is empty for
		/// every error reported through it.
		/// </summary>
		public static void Publish(Exception ex) 
		{
			Publish(ex, string.Empty);
		}

		protected static void Publish(Exception ex, string strLogin) 
		{
			NameValueCollection additionalInfo = new NameValueCollection();

			additionalInfo.Add("Login", strLogin);
			// UTC time written with the current culture's long date and time formats, so the text
			// varies with server culture even though the clock is UTC; the key reads GMT.
			DateTime dtAhora = DateTime.UtcNow;
			additionalInfo.Add("GMT", dtAhora.ToLongDateString() + " " + dtAhora.ToLongTimeString());

			ExceptionManager.Publish(ex, additionalInfo);
			// Thrown after ExceptionManager.Publish, so the caller receives
			// ManagerBusinessException instead of the original exception type.
			throw new ManagerBusinessException(ex);
		}
	}
	#endregion
}
