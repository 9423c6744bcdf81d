/*
 * Fills a Word document from measured values: AddChart plots semicolon-separated numbers on the
 * chart's first series and puts the chart image where the <%GRAPH4PA%> marker was, while
 * ReplacePlaceholders swaps a placeholder for text. Both walk every story range, so markers
 * outside the main body are found too.
 */
using System;
using Microsoft.Office.Interop.Word;

namespace A400.Utils
{
	using System.IO;
	using System.Windows.Forms.DataVisualization.Charting;

	public class MsWord
	{
		public static void AddChart(string yValues, Chart chart, Document doc)
		{
			chart.Series[0].Points.Clear();
			// Entries that fail to parse plot as 0, so "1;x;3" gives 1, 0, 3, and an empty string
			// gives one point of 0.
			var points = yValues.Split(';');
			foreach (var point in points)
			{
				chart.Series[0].Points.AddY(Parse.ToDecimal(point, 0));
			}

			// The chart image passes through this temporary file because AddPicture takes a path; the file
			// is deleted once the picture is in the document.
			var temp = Path.GetTempFileName();
			chart.SaveImage(temp, ChartImageFormat.Png);

			object missing = Type.Missing;
			var anchor = missing;
			object falseObj = false;
			object trueObj = true;
			
			foreach (Range range  in doc.StoryRanges)
			{
				range.Find.Text = "<%GRAPH4PA%>";
				// A successful Find narrows the range to the matched marker, so clearing it and
				// adding the picture places the chart there; only the first marker in each story
				// range is replaced.
				if (range.Find.Execute(ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing))
				{
					range.Text = string.Empty;

				    range.InlineShapes.AddPicture(temp, ref falseObj, ref trueObj, ref anchor);
				}
			}
			File.Delete(temp);
            
		}

		public static void ReplacePlaceholders(String placeholderName, String replaceFor, StoryRanges ranges)
		{
			Object missing = Type.Missing;
			object replaceAll = WdReplace.wdReplaceAll;
			foreach (Range range in ranges)
			{	
				range.Find.Text = placeholderName;
				// Replacement text is cut to 255 characters, the most that Word takes.
				range.Find.Replacement.Text = replaceFor.Substring(0, Math.Min(replaceFor.Length, 255));
				range.Find.Wrap = WdFindWrap.wdFindContinue;
				range.Find.Execute(ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
					ref missing, ref missing, ref missing, ref missing, ref replaceAll, ref missing, ref missing,
					ref missing, ref missing);
			}
		}
	}
}
