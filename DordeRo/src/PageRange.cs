/*
 * PageRange holds a set of 1-based page numbers in an int array. It can be built four ways: from a
 * PDF array, from a document plus selection flags, from an explicit int array (sorted and
 * deduplicated), or from a text expression. TryParse cleans the text, expands spans into a list
 * and hands it to the int[] constructor. ToString folds consecutive pages back into hyphen spans.
 * First and Last require a gap-free range, which VerifyContinuous checks after sorting the array
 * in place; ToArray and ExtractPdfArray refuse to run until a constructor has set the initialized
 * flag.
 */
using System;
using System.Globalization;
using System.Text;
using System.Collections.Generic;

using DordeRo.Plumbing;
using DordeRo.Pdf.Plumbing;

namespace DordeRo {
#pragma warning disable 612, 618
    /// <summary>
    /// A PageRange is a selction of pages in a document.
    /// </summary>
    public class PageRange {
        /// <summary>
        /// Set only once the array has been filled; ToArray and ExtractPdfArray throw while it is
        /// false.
        /// </summary>
        private bool initialized = false;
        private int[] array = null;

        /// <summary>
        /// Each entry is cast to PdfNumber and truncated to int, and the values are stored in their
        /// original order without sorting. An odd entry count yields an empty range, so [1 3 5]
        /// gives an empty array while [1 3 5 8] gives {1,3,5,8}.
        /// </summary>
        internal PageRange(PdfArray pdfArray) {
            int lenArray = pdfArray.Count;
            if (lenArray % 2 != 0) {
                this.array = new int[0];
            }
            else {
                this.array = new int[lenArray];
                for (int i = 0; i < lenArray; i++) {
                    PdfNumber number = (PdfNumber) pdfArray[i];
                    if (number.Value < 1) {
                        // A value below 1 discards everything read so far, so [2 0] yields an
                        // empty array rather than {2}.
                        this.array = new int[0];
                        break;
                    }
                    this.array[i] = (int)number.Value;
                }
            }
            this.initialized = true;
        }

        /// <summary>
        /// Builds the range from the pages of a document that match a range selection.
        /// </summary>
        /// <param name="document">The potential paged document.</param>
        /// <param name="pageRangeSet">A range selection.</param>
        internal void BuildRange(Document document, PageRanges pageRangeSet) {
            if (document == null) {
                throw new ArgumentNullException("document", Properties.Resources.ArgumentNull);
            }

            // Set Portrait/Landscape to off, if both are selected and selection is not selected;
            // together they are every page, so All stands in for them.
            if ((pageRangeSet & PageRanges.Portrait) != 0 &&
                (pageRangeSet & PageRanges.Landscape) != 0 && 
                (pageRangeSet & PageRanges.Selected) == 0) {
                // With both orientations set and no selection, the two flags are swapped for All,
                // so Portrait|Landscape alone selects every page instead of reaching the
                // NotImplementedException below.
                pageRangeSet = (pageRangeSet & ~(PageRanges.Portrait | PageRanges.Landscape)) | PageRanges.All;
            }

            // Portrait and Landscape
            if ((pageRangeSet & PageRanges.Portrait) != 0 ||
                 (pageRangeSet & PageRanges.Landscape) != 0) {
                throw new NotImplementedException(Properties.Resources.PortraitLandscapeNotDone);
            }
            
            // Selected
            if ((pageRangeSet & PageRanges.Selected) != 0) {
                throw new NotImplementedException(Properties.Resources.SelectedNotDone);
            }

            // Current (Page)
            if ((pageRangeSet & PageRanges.Current) != 0) {
                // Current must be the only flag; the range is then the single page the catalog
                // reports as current.
                if (pageRangeSet != PageRanges.Current) {
                    throw new InvalidOperationException(Properties.Resources.CurrentIsExclusive);
                }
                this.array = new int[1];
                this.array[0] = document.Catalog.CurrentPage;
                this.initialized = true;
                return;
            }
            
            // All, Even, Odd
            int countAll = document.Catalog.Pages.PageCount;
            int[] allpages = new int[countAll];
            int countActual = 0;
            for (int i = 0 ; i < countAll ; i++) {
                int pageNr = i + 1;

                if (pageRangeSet == PageRanges.All) {
                    allpages[i] = pageNr;
                    countActual++;
                }
                else if ((pageRangeSet & PageRanges.Odd) != 0 && (pageNr % 2) == 1)  {
                    allpages[i] = pageNr;
                    countActual++;
                } 
                else if ((pageRangeSet & PageRanges.Even) != 0 && (pageNr % 2) == 0) {
                    allpages[i] = pageNr;
                    countActual++;
                }
            }

            this.array = new int[countActual];
            int newIndex = 0;
            for (int i = 0 ; i < countAll ; i++) {
                if (allpages[i] > 0) {
                    this.array[newIndex] = allpages[i];
                    newIndex++;
                }
            }

            this.initialized = true;
        }

        /// <summary>
        /// Initializes a new instance of an PageRange
        /// </summary>
        /// <param name="document">The potential paged document.</param>
        public PageRange(Document document) {
            this.BuildRange(document, PageRanges.All);
        }

        /// <summary>
        /// Initializes a new instance of an PageRange
        /// </summary>
        /// <param name="document">The potential paged document.</param>
        /// <param name="pageRangeSet">A range selection.</param>
        public PageRange(Document document, PageRanges pageRangeSet) {
            this.BuildRange(document, pageRangeSet);
        }

        /// <summary>
        /// Initializes a new instance of an PageRange
        /// </summary>
        /// <param name="range">A preconfigured range.</param>
        public PageRange(int[] range) {
            // The caller's array is sorted and its duplicates are zeroed in place. For {3,1,3,2},
            // sorting gives {1,2,3,3}, the second 3 becomes 0, count is 3 and the range is
            // {1,2,3}. Because sorting puts any non-positive value first, it throws on the first
            // iteration. An empty input gives an empty range.
            Array.Sort(range);
            int old = 0;
            int count = 0;
            for (int i = 0 ; i < range.Length ; i++) {
                if (range[i] <= 0) {
                    throw new InvalidOperationException(Properties.Resources.NegativePage);
                }
                // old starts at 0, and the loop has already rejected values of 0 or below, so the
                // first element is always counted.
                if (range[i] == old) {
                    range[i] = 0;
                }
                else {
                    old = range[i];
                    count++;
                }
            }
            this.array = new int[count];
            int newIndex = 0;
            for (int i = 0 ; i < range.Length ; i++) {
                if (range[i] > 0) {
                    this.array[newIndex] = range[i];
                    newIndex++;
                }
            }
            this.initialized = true;
        }

        /// <summary>
        /// Trys to Parse a range expression.
        /// </summary>
        /// <param name="range">The range expression to parse.</param>
        /// <param name="pageRange">The parsed PageRange, or null.</param>
        /// <returns>true, if the range was parsed successful</returns>
        public static bool TryParse(string range, out PageRange pageRange) {
            bool state = true;
            pageRange = null;
            List<int> arrayList = new List<int>();
            // Spaces are stripped first, so " 1- 4" behaves like "1-4".
            range = range.Replace(" ", "");
            StringBuilder cleanRange = new StringBuilder();
            // Only digits, commas and hyphens survive. In a run of separators only the last is
            // kept, and a separator at the very end is dropped. For example, "1,,-3" becomes "1-3"
            // and "1-3," becomes "1-3".
            for (int n = 0; n < range.Length; n++) {
                switch (range[n]) {
                    case ',':
                    case '-':
                        if (n + 1 < range.Length) {
                            switch (range [n + 1]) {
                                case ',':
                                case '-':
                                    continue;
                            }
                            cleanRange.Append(range[n]);
                        }
                        continue;
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        cleanRange.Append(range[n]);
                        break;
                    default:
                        continue;
                }
            }
            // One leading comma and then one leading hyphen are removed. A comma is appended as a
            // terminator so that IndexOf also finds the last entry; "1-3,7" becomes "1-3,7,".
            if (cleanRange.Length > 0) {
                if (cleanRange[0] == ',') {
                    cleanRange.Remove(0, 1);
                }
                if (cleanRange[0] == '-') {
                    cleanRange.Remove(0, 1);
                }
                cleanRange.Append(',');
                int start = 0;
                int end = 0;
                range = cleanRange.ToString();
                while ((end = range.IndexOf(',', start)) != -1) {
                    string entry = range.Substring(start, end - start);
                    start = end + 1;
                    int hyphen = 0;
                    // Both sides of a span must parse as integers, so "1-2-3" fails because "2-3"
                    // is not a number. A reversed span is swapped, so "5-3" adds 3, 4 and 5.
                    if ((hyphen = entry.IndexOf('-', 0)) != -1)  {
                        int first = 0;
                        int last = 0;
                        if (int.TryParse(entry.Substring(0, hyphen), out first) &&
                             int.TryParse(entry.Substring(hyphen + 1), out last)) {
                            if (first > last) {
                                int temp = first;
                                first = last;
                                last = temp;
                            }
                            // Pages are 1-based, so a span starting at 0 fails the parse.
                            if (first > 0) {
                                while (first <= last) {
                                    arrayList.Add(first++);
                                }
                            }
                            else {
                                state = false;
                                break;
                            }
                        }
                        else {
                            state = false;
                            break;
                        }
                    }
                    else {
                        int page;
                        // An empty or non-numeric entry fails TryParse, which leaves state false
                        // and stops the loop.
                        state = int.TryParse(entry, out page);
                        if (state) {
                            if (page > 0) {
                                arrayList.Add(page);
                            }
                            else {
                                // A zero single page fails the parse, whatever entries follow.
                                state = false;
                                break;
                            }
                        }
                        else {
                            break;
                        }
                    }
                }
            }
            // A failed parse still builds pageRange from the pages collected before the failing
            // entry. For example, "2,0" returns false but pageRange holds page 2. Only an empty
            // collection leaves pageRange null.
            if (arrayList.Count == 0) {
                state = false;
            }
            else {
                // Overlapping entries are merged by the int[] constructor: "3,1-3" collects
                // {1,2,3,3} and yields {1,2,3}.
                arrayList.Sort();
                pageRange = new PageRange(arrayList.ToArray());
            }
            return state;
        }

        /// <summary>
        /// Parses a string representation of a pagerange in forms like "1-3,7,43" or " 1- 4, 7,  3".
        /// </summary>
        /// <param name="range">The string range must consist of numbers, hyphens and commas.</param>
        /// <returns>A PageRange</returns>
        public static PageRange Parse(string range) {
            PageRange pageRange = null;
            // Any false result throws, even when TryParse built a partial range.
            if (!PageRange.TryParse(range, out pageRange)) {
                throw new InvalidOperationException(Properties.Resources.ErrorParsingPageRange);
            }
            return pageRange;
        }

        /// <summary>
        /// Overrides String representation.
        /// </summary>
        /// <returns>The range in a form like "1-3,7,43".</returns>
        public override string ToString() {
            // The stored array is sorted in place. hyphen holds the last page written or skipped
            // inside an open run, and 0 means no run is open. Tracing {1,2,3,7}: "1" is written; 2
            // lies between 1 and 3, so it is skipped; 3 ends the run with "-3"; 7 starts afresh
            // with ",7"; the result is "1-3,7". {1,3,4} gives "1,3-4", and an empty array gives
            // "".
            Array.Sort(this.array);
            StringBuilder rangeText = new StringBuilder();
            int hyphen = 0;
            for (int i = 0; i < this.array.Length; i++) {
                int p = i + 1;
                string part = "";
                int current = this.array[i];
                bool last = p >= this.array.Length;
                if (hyphen == 0) {
                    if (rangeText.Length > 0) {
                        part = string.Format(CultureInfo.InvariantCulture, ",{0}", current);
                    }
                    else {
                        part = string.Format(CultureInfo.InvariantCulture, "{0}", current);
                    }
                    hyphen = current;
                    rangeText.Append(part);
                    continue;
                }
                if (!last) {
                    int next = this.array[p];
                    if (hyphen == (current - 1) && next == (current + 1)) {
                        hyphen = current;
                        continue;
                    }
                    if (hyphen == (current - 1)) {
                        part = string.Format(CultureInfo.InvariantCulture, "-{0}", current);
                        hyphen = 0;
                    }
                    else {
                        part = string.Format(CultureInfo.InvariantCulture, ",{0}", current);
                        hyphen = current;
                    }
                    rangeText.Append(part);
                    continue;
                }
                if (hyphen == (current - 1)) {
                    part = string.Format(CultureInfo.InvariantCulture, "-{0}", current);
                    hyphen = 0;
                }
                else {
                    part = string.Format(CultureInfo.InvariantCulture, ",{0}", current);
                    hyphen = current;
                }
                rangeText.Append(part);
                continue;
            }
            return rangeText.ToString();
        }

        /// <summary>
        /// Extracts the PageRange as an array.
        /// </summary>
        /// <returns>The page numbers of the range.</returns>
        public int[] ToArray() {
            if (!this.initialized) {
                throw new InvalidOperationException(Properties.Resources.PageRangeNotSet);
            }
            // The internal array itself is returned, so changes made by the caller alter this
            // range.
            return this.array;
        }

        /// <summary>
        /// Extracts the PageRange into a PdfArray.
        /// </summary>
        /// <param name="pdfArray">The target array.</param>
        internal void ExtractPdfArray(PdfArray pdfArray) {
            if (!this.initialized) {
                throw new InvalidOperationException(Properties.Resources.PageRangeNotSet);
            }
            throw new InvalidOperationException(Properties.Resources.NotImplemented);
        }

        /// <summary>
        /// The array is sorted in place, then each element must equal its predecessor plus one.
        /// {4,5,6} passes, {4,6} fails, and a single page passes.
        /// </summary>
        internal bool VerifyContinuous() {
            bool result = false;
            if (this.array != null) {
                Array.Sort(this.array);
                int previous = this.array[0];
                int counter = 0;
                while (counter < this.array.Length - 1) {
                    counter++;
                    if (previous + 1 != this.array[counter]) {
                        return false;
                    }
                    previous = this.array[counter];
                }
                result = true;
            }
            return result;
        }

        /// <summary>
        /// Gets the first page of the range.
        /// </summary>
        public int First {
            get {
                // The range "2-5" gives First 2 and Last 5; "1,3" throws here.
                if (!this.VerifyContinuous()) {
                    throw new InvalidOperationException(Properties.Resources.RangeNotContinuous);
                }
                return this.array[0];
            }
        }

        /// <summary>
        /// Gets the last page of the range.
        /// </summary>
        public int Last {
            get {
                if (!this.VerifyContinuous()) {
                    throw new InvalidOperationException(Properties.Resources.RangeNotContinuous);
                }
                return this.array[this.array.Length - 1];
            }
        }

        /// <summary>
        /// Gets the number of pages in the range.
        /// </summary>
        public int Count {
            get {
                // For ranges built from an int array or parsed text this is the number of distinct
                // pages. For the PDF-array constructor it is the raw entry count, or 0 when that
                // input was rejected.
                return this.array.Length;
            }
        }
    }
#pragma warning restore 612, 618
}
