/*
 * Reads the 下代表示 setting from SK0401.ini beside the executable, loads the slip data XML named by
 * args[0] into a DataSet, runs rptSK0401 over its first table, then prints each page to the
 * console under a page banner. The setting is shared static state, so it must be in place before
 * rpt.Run; the tests show the cost columns depend on it.
 */
using System;
using System.Data;
using System.IO;
using Microsoft.VisualBasic.CompilerServices;

namespace SK0401
{
	public static class modSK0401
	{
	    //下代表示 (SK0401.ini)：0 のとき下代単価・下代金額・下代合計を印字しない
	    public static int gintIni下代表示;

	    //***********************************************************************
	    // SK0401.ini を読み、args[0] の伝票データ (XML) で伝票を作成し、頁ごとに出力する
	    //***********************************************************************
	    public static void Main(string[] args)
	    {
	        // Every matching line is applied in file order, so the last one wins; with none, the
	        // field keeps its previous value, which is 0 on a fresh start.
	        foreach (string strLine in File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "SK0401.ini")))
	        {
	            if (strLine.StartsWith("下代表示="))
	            {
	                // Conversions.ToInteger throws on a non-numeric value, so a malformed setting
	                // stops the program before any data is read.
	                gintIni下代表示 = Conversions.ToInteger(strLine.Substring("下代表示=".Length));
	            }
	        }

	        DataSet dsData = new DataSet();
	        dsData.ReadXml(args[0]);
	        rptSK0401 rpt = new rptSK0401();
	        rpt.DataSource = dsData.Tables[0];
	        rpt.Run();

	        for (int intPage = 0; intPage < rpt.Document.Pages.Count; intPage++)
	        {
	            // Banners count pages from 1, so intPage 0 prints "==== 1 頁 ====".
	            Console.WriteLine("==== " + (intPage + 1) + " 頁 ====");
	            foreach (string strLine in rpt.Document.Pages[intPage])
	            {
	                Console.WriteLine(strLine);
	            }
	        }
	    }
	}
}
