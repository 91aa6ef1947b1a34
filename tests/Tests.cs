/*
 * xUnit tests that pin down how SelviTix behaves: paging over the static PagingUtil state, saving
 * and reading files with Serialize, and StringUtil checks and cutting. Each paging test calls
 * TotalNumber first because the page state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SelviTix;
using Xunit;

public class PagingUtilTests
{
    [Fact]
    public void TotalNumberSplitsIntoPagesOfTwenty()
    {
        PagingUtil.TotalNumber(45);
        Assert.Equal(45, PagingUtil.rowNumber);
        // Pages hold twenty rows, so 45 rows need three pages and 40 rows need exactly two.
        Assert.Equal(3, PagingUtil._pageCount);
        Assert.Equal(new[] { 1, 2, 3 }, PagingUtil.pageList);
        PagingUtil.TotalNumber(40);
        Assert.Equal(2, PagingUtil._pageCount);
    }

    [Fact]
    public void NextAndPreviousPageMoveOnePage()
    {
        PagingUtil.TotalNumber(45);
        // Setting the current page directly gives each step a known start, whatever earlier calls
        // left behind.
        PagingUtil._currentPage = 1;
        Assert.Equal(2, PagingUtil.GetNextPage());
        Assert.Equal(1, PagingUtil.GetPreviousPage());
    }

    [Fact]
    public void PagesStopAtLastAndFirst()
    {
        PagingUtil.TotalNumber(45);
        PagingUtil._currentPage = 3;
        Assert.Equal(3, PagingUtil.GetNextPage());
        PagingUtil._currentPage = 1;
        Assert.Equal(1, PagingUtil.GetPreviousPage());
        PagingUtil.TotalNumber(0);
        Assert.Equal(1, PagingUtil.GetNextPage());
    }
}

public class SerializeTests
{
    /// <summary>
    /// xUnit builds a new class instance for each test, so each test gets its own folder that does
    /// not exist yet.
    /// </summary>
    private readonly string folder = Path.Combine(Path.GetTempPath(), "selvitix-" + Guid.NewGuid()) + "/";
    private readonly Serialize<List<string>> serialize = new Serialize<List<string>>();

    [Fact]
    public void SavesIntoNewFolderAndReadsBack()
    {
        serialize.SerializeNow(new List<string> { "Ann", "Bob" }, folder, "f.bin");
        Assert.True(File.Exists(folder + "f.bin"));
        Assert.Equal(new[] { "Ann", "Bob" }, serialize.DeSerializeNow(null, folder, "f.bin"));
    }

    [Fact]
    public void ReadHandsBackFallbackForMissingOrUnreadableFile()
    {
        List<string> fallback = new List<string>();
        // A missing folder, then a missing file, then text that is not serialized data each return
        // the same fallback object that was passed in.
        Assert.Same(fallback, serialize.DeSerializeNow(fallback, folder, "f.bin"));
        Directory.CreateDirectory(folder);
        Assert.Same(fallback, serialize.DeSerializeNow(fallback, folder, "f.bin"));
        File.WriteAllText(folder + "f.bin", "not serialized");
        Assert.Same(fallback, serialize.DeSerializeNow(fallback, folder, "f.bin"));
    }
}

public class StringUtilTests
{
    [Fact]
    public void NullAndBlankAreEmpty()
    {
        foreach (string str in new[] { null, "", "  " })
        {
            Assert.True(StringUtil.isEmpl(str));
            Assert.False(StringUtil.isNotEmpl(str));
        }
        Assert.False(StringUtil.isEmpl(" a "));
        Assert.True(StringUtil.isNotEmpl(" a "));
    }

    [Fact]
    public void StrSplitCutsLongText()
    {
        // Without a length the cut is five characters, and '..' marks a cut; text no longer than
        // the limit comes back unchanged.
        Assert.Equal("Sel..", StringUtil.strSplit("SelviTix", 3));
        Assert.Equal("Selvi..", StringUtil.strSplit("SelviTix"));
        Assert.Equal("Selvi", StringUtil.strSplit("Selvi"));
        Assert.Equal("", StringUtil.strSplit(""));
    }

    [Fact]
    public void StrReplaceUnwrapsAndCleans()
    {
        // The callback wrapper and the escaped quotes are dropped, and the backslash becomes a
        // forward slash.
        Assert.Equal("{a:defaults,b:c/d}", StringUtil.strReplace("cb({\\\"a\\\":\\\"default\\\",b:c\\d});"));
    }
}
