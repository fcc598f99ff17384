/*
 * Builds a two-line alarm-definition table and prints its cells, then creates and disposes both
 * wrappers and closes the engineering-server connection.
 */
using System;
using System.Linq;
using Welbetor.IA.iPCS.CENTUMVP.ENG.UGS.ADPT;

var table = new CBKEAdptAlarmDefInfo();
table.ListAttrName.AddRange(new[] { "Tag", "Level", "Priority" });
table.ListAttrValue.AddRange(new[] { "FIC100", "HI", "High", "TIC200", "LO", "Medium" });
table.Size = 2;
// Six values with Size 2 give 2 lines of 3 columns.
Console.WriteLine($"{table.LineCount} lines, {table.ColumCount} columns");
for (int line = 0; line < table.LineCount; line++)
{
    Console.WriteLine(string.Join(" | ", Enumerable.Range(0, table.ColumCount).Select(colum => table.GetValue(line, colum))));
}
// Index 5 is past both lines, so an empty value prints.
Console.WriteLine($"cell (5, 0): '{table.GetValue(5, 0)}'");

using (var docMng = new CBKEAdptDocMngWrap())
using (var reader = new CBKEAdptProcessAlarmDefReaderWrap())
{
    Console.WriteLine("document manager and alarm-definition reader created");
}
CBKEAdptDocMngWrap.DisConnect();
