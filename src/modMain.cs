/*
 * Copies the bride, groom and witness names from the current source row into a Party table, with
 * one insert per party. The public entry calls three role wrappers in that fixed order. Each
 * wrapper passes its role name to a shared routine, which reads and trims that column, then either
 * inserts the name or logs the party as missing. All three reads use one row, so the reader must
 * stay on the same record until the calls return.
 */
using global::ConversionStorage.Domain;
using global::Microsoft.VisualBasic.CompilerServices;
using global::System;
using global::System.Collections.Generic;
using global::System.Data;
using global::System.Data.SqlClient;
using global::System.Drawing;
using global::System.Runtime.CompilerServices;
using global::System.Windows.Forms;

namespace FensaLor
{
	internal sealed partial class modMain
	{
		public static void ProcessMarriagePartiesFromMainData(object dataReader, SqlConnection sqlDestConnection, int iDocID, string docNumToLog, ConversionLog logTemplate, List<ConversionLog> logsList, int? licenseId, string dataMode)
		{
			processBridePartyOneData(RuntimeHelpers.GetObjectValue(dataReader), sqlDestConnection, iDocID, docNumToLog, logTemplate, logsList, licenseId, dataMode);
			processGroomPartyTwoData(RuntimeHelpers.GetObjectValue(dataReader), sqlDestConnection, iDocID, docNumToLog, logTemplate, logsList, licenseId, dataMode);
			processWitnessData(RuntimeHelpers.GetObjectValue(dataReader), sqlDestConnection, iDocID, docNumToLog, logTemplate, logsList, licenseId, dataMode);
		}

		private static void processBridePartyOneData(object dataReader, SqlConnection sqlDestConnection, int iDocID, string docNumToLog, ConversionLog logTemplate, List<ConversionLog> logsList, int? licenseId, string dataMode)
		{
			processPartyData(dataReader, sqlDestConnection, iDocID, docNumToLog, logTemplate, logsList, "BRIDE");
		}

		private static void processGroomPartyTwoData(object dataReader, SqlConnection sqlDestConnection, int iDocID, string docNumToLog, ConversionLog logTemplate, List<ConversionLog> logsList, int? licenseId, string dataMode)
		{
			processPartyData(dataReader, sqlDestConnection, iDocID, docNumToLog, logTemplate, logsList, "GROOM");
		}

		private static void processWitnessData(object dataReader, SqlConnection sqlDestConnection, int iDocID, string docNumToLog, ConversionLog logTemplate, List<ConversionLog> logsList, int? licenseId, string dataMode)
		{
			processPartyData(dataReader, sqlDestConnection, iDocID, docNumToLog, logTemplate, logsList, "WITNESS");
		}

		/// <summary>
		/// The role name is both the source column read and the Party value stored, so "BRIDE"
		/// reads column BRIDE and inserts Party = "BRIDE".
		/// </summary>
		private static void processPartyData(object dataReader, SqlConnection sqlDestConnection, int iDocID, string docNumToLog, ConversionLog logTemplate, List<ConversionLog> logsList, string column)
		{
			// DBNull converts to an empty string, so a null column counts as missing like a blank
			// one.
			string name = Convert.ToString(((IDataRecord)dataReader)[column]).Trim();
			if (name.Length == 0)
			{
				logTemplate.DocNum = docNumToLog;
				logTemplate.Message = column + " is missing";
				logsList.Add(logTemplate);
				return;
			}
			// With no column list, the values must follow the Party table's column order: document
			// id, role, name.
			SqlCommand cmd = new SqlCommand("INSERT INTO Party VALUES (@DocID, @Party, @Name)", sqlDestConnection);
			cmd.Parameters.AddWithValue("@DocID", iDocID);
			cmd.Parameters.AddWithValue("@Party", column);
			cmd.Parameters.AddWithValue("@Name", name);
			cmd.ExecuteNonQuery();
		}
	}
}
