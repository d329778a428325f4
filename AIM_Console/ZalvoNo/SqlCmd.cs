/*
 * Runs SQL text against a SQL Server connection string, opening and closing a new connection on
 * every call. Failures are caught, shown in an error box and turned into a fallback result rather
 * than rethrown. GetString can also detect replies prefixed "Msg:", showing them as alerts and
 * stripping the prefix.
 */
#region Using Directives

using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using AldeLix;

#endregion

namespace ZalvoNo
{
	/// <summary>
	/// A class to Execute a sql-sproc simply.
	/// </summary>
	internal class SqlCmd
	{
		/// <summary>
		/// Values are tested as bits with &amp;, so they can be combined: NoAlert|NoStrip (2|4=6)
		/// both alerts off and keeps the prefix.
		/// </summary>
		public enum Msghandler {Default,NoException,NoAlert,NoResult,NoStrip}

		/// <summary>
		/// Uses a 5-second timeout; an error only shows a box, so the caller cannot tell whether
		/// the statement ran.
		/// </summary>
		public static void Execute( string SqlStatement, string ConnectString )
		{
			SqlConnection oConn = new SqlConnection(ConnectString);
			SqlCommand oCommand = oConn.CreateCommand();
			oCommand.CommandTimeout = 5;
			oCommand.CommandText = SqlStatement;

			try
			{
				oConn.Open();
				oCommand.ExecuteNonQuery();
				oConn.Close();
			}
			catch (Exception exc) 
			{
				if (oConn.State == ConnectionState.Open) {oConn.Close();}
				ODSFormLib.Show_ErrorBox(exc.Message);
			} 
		}

		public static Int32 GetInt( string Statement, string ConnectString )
		{
			SqlConnection myConnection = new SqlConnection(ConnectString);
			SqlCommand myCommand = myConnection.CreateCommand();
			myCommand.CommandText = Statement;
			myCommand.CommandTimeout = 300;

			// -1 is returned on any failure, including a null scalar when no rows come back,
			// because ToString then throws.
			Int32 Result = -1;

			try
			{
				myConnection.Open();
				Result = Convert.ToInt32(myCommand.ExecuteScalar().ToString());
				myConnection.Close();
			}
			catch (Exception exc)
			{
				if (myConnection.State == ConnectionState.Open) {myConnection.Close();}
				ODSFormLib.Show_ErrorBox(exc.Message);
			}
			
			return Result;
		}

		public static String GetString( string Statement, string ConnectString )
		{
			return GetString(Statement,ConnectString,Msghandler.Default);
		}
		public static String GetString( string Statement, string ConnectString, Msghandler Handle )
		{
			SqlConnection oConn = new SqlConnection(ConnectString);
			SqlCommand oCommand = oConn.CreateCommand();
			oCommand.CommandTimeout = 300;
			oCommand.CommandText = Statement;

			String sResult;

			try
			{
				oConn.Open();
				sResult = oCommand.ExecuteScalar().ToString();
				oConn.Close();

				// Length must exceed 4, so a bare "Msg:" is returned unchanged. For example,
				// "Msg:Done" alerts "DB message: Done" and returns "Done".
				if (sResult.Length > 4 && sResult.Substring(0,4) == "Msg:")
				{
					// Optionally alert a message.
					if ((Handle&Msghandler.NoAlert) != Msghandler.NoAlert)
                    {
						ODSFormLib.Show_AlertBox("DB message: " + sResult.Substring(4) );
					}

					// Optionally strip a message,
					if ((Handle&Msghandler.NoStrip) != Msghandler.NoStrip)
					{
						sResult = sResult.Substring(4);
					}
				}
			}
			catch (Exception exc)
			{
				if (oConn.State == ConnectionState.Open) {oConn.Close();}
				// Optionally deliver a failure message. Otherwise the return string with the exception message
				if ((Handle&Msghandler.NoException) != Msghandler.NoException)
				{
					ODSFormLib.Show_ErrorBox(exc.Message);
				}
				// The exception text becomes the result, so callers receive it like an ordinary
				// value.
				sResult = exc.Message;
			}
			
			return sResult;
		}
	}
}
