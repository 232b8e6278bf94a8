/*
 * Runs a single check that blank party values each produce a missing-party log entry, tagged with
 * the document number, in column order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ConversionStorage.Domain;

class Tests
{
	static void Main()
	{
		DataTable table = new DataTable();
		table.Columns.Add("BRIDE");
		table.Columns.Add("GROOM");
		table.Columns.Add("WITNESS");
		// One column each for empty, whitespace-only and DBNull values.
		table.Rows.Add("", " ", DBNull.Value);
		DataTableReader reader = table.CreateDataReader();
		// Positions the reader on the only row.
		reader.Read();
		List<ConversionLog> logs = new List<ConversionLog>();
		FensaLor.modMain.ProcessMarriagePartiesFromMainData(reader, null, 1, "M-1", new ConversionLog(), logs, null, "MAIN");
		string got = string.Join(";", logs.ConvertAll(log => log.DocNum + " " + log.Message));
		if (got != "M-1 BRIDE is missing;M-1 GROOM is missing;M-1 WITNESS is missing")
			throw new Exception(got);
		Console.WriteLine("1 passed, 0 failed");
	}
}
