using System;
using System.Collections.Specialized;
using System.IO;
using System.Text;

namespace Quatatec.ExceptionManagement
{
	/// <summary>
	/// Appends each published exception, with its additional info, to the plain text log named by
	/// the BL_LOG environment variable (BL.log in the temp folder when unset).
	/// </summary>
	public class ExceptionManager
	{
		public static void Publish(Exception ex, NameValueCollection additionalInfo)
		{
			StringBuilder sb = new StringBuilder();
			sb.AppendLine(ex.ToString());

			foreach (string strNombre in additionalInfo)
			{
				sb.AppendLine(strNombre + ": " + additionalInfo[strNombre]);
			}

			sb.AppendLine(new string('-', 40));

			File.AppendAllText(Environment.GetEnvironmentVariable("BL_LOG") ?? Path.Combine(Path.GetTempPath(), "BL.log"), sb.ToString());
		}
	}
}
