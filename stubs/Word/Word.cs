// Stand-in for Microsoft Word, which cannot run here: a document is a UTF-8 text file, and only
// the members that A400 calls are here.
namespace Microsoft.Office.Interop.Word
{
    using System.Collections.Generic;
    using System.IO;

    public enum WdReplace { wdReplaceNone, wdReplaceOne, wdReplaceAll }

    public enum WdFindWrap { wdFindStop, wdFindContinue, wdFindAsk }

    public class Application
    {
        public Documents Documents = new Documents();

        public void Quit()
        {
        }
    }

    public class Documents
    {
        public Document Open(string FileName)
        {
            return new Document { Text = File.ReadAllText(FileName) };
        }
    }

    public class Document
    {
        internal string Text;

        /// <summary>
        /// The whole text is one story.
        /// </summary>
        public StoryRanges StoryRanges
        {
            get { return new StoryRanges { new Range { Document = this, End = Text.Length } }; }
        }

        public void SaveAs(string FileName)
        {
            File.WriteAllText(FileName, Text);
        }

        public void Close()
        {
        }
    }

    public class StoryRanges : List<Range>
    {
    }

    public class Range
    {
        internal Document Document;
        internal int Start, End;

        public Range()
        {
            Find = new Find { Range = this };
            InlineShapes = new InlineShapes { Range = this };
        }

        public Find Find { get; private set; }

        public InlineShapes InlineShapes { get; private set; }

        public string Text
        {
            get { return Document.Text.Substring(Start, End - Start); }
            set
            {
                Document.Text = Document.Text.Remove(Start, End - Start).Insert(Start, value);
                End = Start + value.Length;
            }
        }
    }

    public class Find
    {
        internal Range Range;
        public string Text;
        public Replacement Replacement = new Replacement();
        public WdFindWrap Wrap;

        public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord,
            ref object MatchWildcards, ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward,
            ref object Wrap, ref object Format, ref object ReplaceWith, ref object Replace, ref object MatchKashida,
            ref object MatchDiacritics, ref object MatchAlefHamza, ref object MatchControl)
        {
            var at = Range.Text.IndexOf(Text, System.StringComparison.Ordinal);
            if (at < 0)
            {
                return false;
            }
            if (Replace is WdReplace && (WdReplace)Replace == WdReplace.wdReplaceAll)
            {
                Range.Text = Range.Text.Replace(Text, Replacement.Text);
            }
            else
            {
                Range.Start += at;
                Range.End = Range.Start + Text.Length;
            }
            return true;
        }
    }

    public class Replacement
    {
        public string Text;
    }

    public class InlineShapes
    {
        internal Range Range;

        /// <summary>
        /// The picture is saved with the document, so the caller may delete its file: the document keeps a
        /// copy, named after the file with ".png" added, and puts the copy's name where the range is.
        /// </summary>
        public void AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Range)
        {
            File.Copy(FileName, FileName + ".png", true);
            this.Range.Text = FileName + ".png";
        }
    }
}
