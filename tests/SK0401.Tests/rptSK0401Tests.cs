/*
 * Builds slip tables in memory, runs the report over them, and checks paging, line numbering,
 * sign-reversed footer sums, hiding of the cost columns and the header print time. The last test
 * runs Main on the sample SK0401.xml. The report setting is static and shared by every test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using SK0401;
using Xunit;

// All tests are in one class, so they never run beside each other: modSK0401.gintIni下代表示 is shared.
public class rptSK0401Tests
{
	/// <summary>
	/// xUnit creates a new instance for each test, so every test starts with the cost columns
	/// shown.
	/// </summary>
	public rptSK0401Tests()
	{
		modSK0401.gintIni下代表示 = 1;
	}

	// Runs the report over lines of store 001, each with the given slip number and quantity and the
	// cost and retail prices 111 and 333.
	static List<List<string>> Print(params (string DENP, int KOSU)[] lines)
	{
		// Columns.Add with only a name makes string columns, so quantities and amounts are stored
		// as text, for example "1000".
		var table = new DataTable();
		foreach (var field in "TENPO TENPO_NM ATEN ATEN_NM DDATE DENP TANTO TANTO_NM JAN JAN_NM HINBAN BUMON_NM COLOR_NM SIZE_NM KOSU DKIN DKEI UKIN UKEI MEMO".Split(' '))
		{
			table.Columns.Add(field);
		}
		foreach (var (denp, kosu) in lines)
		{
			var row = table.Rows.Add();
			row["TENPO"] = "001";
			row["DDATE"] = "2026/12/01";
			row["DENP"] = denp;
			row["KOSU"] = kosu;
			row["DKIN"] = 111;
			row["DKEI"] = 111 * kosu;
			row["UKIN"] = 333;
			row["UKEI"] = 333 * kosu;
		}
		var report = new rptSK0401 { DataSource = table };
		report.Run();
		return report.Document.Pages;
	}

	/// <summary>
	/// Picks the detail rows that have quantity 1 with the cost columns shown, and returns their
	/// first token, which is the line number.
	/// </summary>
	static string[] LineNumbers(List<string> page) => page.Where(l => l.EndsWith(" 1 111 111 333 333")).Select(l => l.Split(' ')[0]).ToArray();

	[Fact]
	public void SlipsPrintOnPagesOfTheirOwnWithLinesNumberedAndLongSlipsPaged()
	{
		var pages = Print(Enumerable.Repeat(("1001", 1), 15).Append(("1002", 1)).ToArray());

		Assert.Equal(3, pages.Count);
		Assert.Equal(Enumerable.Range(1, 13).Select(n => n.ToString()), LineNumbers(pages[0]));
		Assert.Equal(new[] { "14", "15" }, LineNumbers(pages[1]));
		Assert.Equal(new[] { "1" }, LineNumbers(pages[2]));
		Assert.Contains("日付 2026/12/01 伝票番号 1001 1 - 2 担当者", pages[0]);
		Assert.Contains("日付 2026/12/01 伝票番号 1001 2 - 2 担当者", pages[1]);
		Assert.Contains("店舗 001 相手先 御中", pages[1]);
		Assert.Contains("日付 2026/12/01 伝票番号 1002 担当者", pages[2]);
	}

	[Fact]
	public void SlipFooterShowsTheSumsSignReversed()
	{
		var pages = Print(("1001", 1000), ("1001", 234), ("1002", -50));

		// 1000 + 234 = 1234 prints as -1,234. Cost is 111 × 1234 = 136,974 and retail is 333 ×
		// 1234 = 410,922, both negated. Slip 1002's -50 prints as 50.
		Assert.Contains("伝票合計 -1,234 下代 -136,974 上代 -410,922", pages[0]);
		Assert.Contains("伝票合計 50 下代 5,550 上代 16,650", pages[1]);
	}

	[Fact]
	public void CostColumnsPrintOnlyWhen下代表示IsNot0()
	{
		modSK0401.gintIni下代表示 = 0;
		var hidden = Print(("1001", 1))[0];
		modSK0401.gintIni下代表示 = 1;
		var shown = Print(("1001", 1))[0];

		// Skip(5) drops the header lines. With the setting at 0, both cost figures leave the row
		// and the footer's 下代 value is blank.
		Assert.Equal(new[] { "1 1 333 333", "伝票合計 -1 下代 上代 -333" }, hidden.Skip(5));
		Assert.Equal(new[] { "1 1 111 111 333 333", "伝票合計 -1 下代 -111 上代 -333" }, shown.Skip(5));
	}

	[Fact]
	public void EveryPageHeaderCarriesThePrintTime()
	{
		var pages = Print(("1001", 1), ("1002", 1));

		Assert.All(pages, page => Assert.Matches(@"^伝票 印字日時 : \d{4}年\d{2}月\d{2}日 \d{2}:\d{2}:\d{2} \d / 2 頁$", page[0]));
	}

	[Fact]
	public void MainPrintsTheSampleSlipsPageByPageWithTheIniSetting()
	{
		modSK0401.gintIni下代表示 = 0;
		var output = new StringWriter();
		// Captures Main's console output so its page banners can be counted.
		Console.SetOut(output);
		modSK0401.Main(new[] { Path.Combine(AppContext.BaseDirectory, "SK0401.xml") });
		var text = output.ToString();

		Assert.Equal(4, text.Split("==== ").Length - 1);
		Assert.Contains("伝票番号 1001 1 - 2 ", text);
		Assert.Contains("伝票番号 1001 2 - 2 ", text);
		Assert.Contains("伝票番号 1002 担当者", text);
		Assert.Contains("伝票番号 2001 担当者", text);
		Assert.Contains("伝票合計 -36 下代 -21,800 上代 -43,600", text);
	}
}
