/*
 * Runs the SelviTix helpers once and prints what they return: paging over 45 rows, a list saved to
 * and read back from a temp folder, and the string checks, cutting and cleanup.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SelviTix;

PagingUtil.TotalNumber(45);
Console.WriteLine("45 rows: " + PagingUtil._pageCount + " pages: " + string.Join(",", PagingUtil.pageList));
Console.WriteLine("next page: " + PagingUtil.GetNextPage());
Console.WriteLine("previous page: " + PagingUtil.GetPreviousPage());

// The trailing slash matters, because the file is stored at the folder text followed directly by
// the file name.
string folder = Path.Combine(Path.GetTempPath(), "selvitix-example") + "/";
Serialize<List<string>> serialize = new Serialize<List<string>>();
serialize.SerializeNow(new List<string> { "Ann", "Bob" }, folder, "friends.bin");
List<string> friends = serialize.DeSerializeNow(new List<string>(), folder, "friends.bin");
Console.WriteLine("read back: " + string.Join(",", friends));

Console.WriteLine("isEmpl(\"  \"): " + StringUtil.isEmpl("  ") + ", isNotEmpl(\"a\"): " + StringUtil.isNotEmpl("a"));
Console.WriteLine("strSplit: " + StringUtil.strSplit("SelviTix library"));
Console.WriteLine("strReplace: " + StringUtil.strReplace("cb({\\\"a\\\":\\\"default\\\"});"));
