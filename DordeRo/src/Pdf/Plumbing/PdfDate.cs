using System;
using System.Diagnostics;
using System.Globalization;

namespace DordeRo.Pdf.Plumbing {
#pragma warning disable 612, 618

    #region PdfDate
    /// <summary>
    /// A PdfDate represents a predefined structure used in the PDF format. 
    /// </summary>
    [DebuggerDisplay("{DateTime}")]
    public class PdfDate {
        #region Private methods and fields

        /// <summary>For internal usage. The C# DateTime representation.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DateTime datetime;

        /// <summary>For internal usage. If the DateTime property can be dispatched from the underlying object.</summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool valid;

        /// <summary>
        /// taken from PDF Spec: O (the letter O) followed by single quote(')
        /// The UT delta if the time is not universal and the the new DateTytme.kind 
        /// equals <see cref="System.DateTimeKind" />.<see cref="System.DateTimeKind.Unspecified" />
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string utcDelta;

        #endregion

        #region Public methods

        /// <summary>Constructs a PdfDate</summary>
        public PdfDate() {
            datetime = System.DateTime.Now;
            utcDelta = null;
        }

        /// <summary>Constructs a PdfDate by using a timestamp.</summary>
        /// <param name="date">The date to base the timestamp on.</param>
        public PdfDate(System.DateTime date) {
            // Local times store the machine's offset, Utc stores "Z", and Unspecified stores no
            // offset.
            switch (date.Kind) {
                case DateTimeKind.Local:
                    this.UtcOffset = System.TimeZone.CurrentTimeZone.GetUtcOffset(date);
                    break;
                case DateTimeKind.Unspecified:
                    this.utcDelta = null;
                    break;
                case DateTimeKind.Utc:
                    this.utcDelta = "Z";
                    break;
            }
            // Rebuilds the value without milliseconds and as Unspecified, since the PDF form keeps
            // only whole seconds.
            this.DateTime = new System.DateTime(date.Year, date.Month, date.Day, date.Hour, date.Minute, date.Second);
        }

        /// <summary>
        /// Constructs a PdfDate by parsing a PDF representation of a date/timestamp.
        /// </summary>
        /// <param name="date">The PDF string representation to parse.</param>
        /// <include file="RepxDocumentation.xml" path="/defines/define[@id='pdfDateInformation']/*"/>
        public PdfDate(string date) {
            this.DoParse(date);
        }

        /// <summary>Returns true if the given PDF object is of correct form according to PDF file format.</summary>
        /// <value>true if the object is well defined, false otherwise.</value>
        public bool IsValid {
            get { 
                return this.valid;
            }
        }

        /// <summary>Returns true if the PdfDate has a defined UTC offset.</summary>
        /// <value>true if the PdfDate has a defined UTC offset.</value>
        public bool UtcOffsetDefined {
            get { 
                return !(this.utcDelta == null);
            }
            set {
                if (value == false) {
                    this.utcDelta = null;
                }
                else {
                    if (this.utcDelta == null) {
                        this.utcDelta = "Z";
                    }
                }
            }
        }

        /// <summary>For internal use. Returns the UTC delta as a TimeSpan. An undefined value throws an InvalidOperationException.</summary>
        /// <include file="RepxDocumentation.xml" path="/defines/define[@id='pdfDateInformation']/*"/>          
        /// <value>The UTC offset as ar TimeSpan value</value>
        public TimeSpan UtcOffset {
            get {
                TimeSpan ts = new TimeSpan();
                if (this.utcDelta == null) {
                   throw new InvalidOperationException(Properties.Resources.ErrorUtcDeltaNotDefined);
                }
                // The delta is expected as "+HH'mm'": the sign and hours occupy three characters
                // and minutes start at index 4; the sign applies to both, e.g. "-05'30'" gives
                // -5:30.
                if (this.utcDelta[0] != 'Z') {
                    int hh = 0;
                    int mm = 0;
                    // If hours fail to parse the offset is zero; if the minutes are missing or fail,
                    // hours alone are used.
                    if (int.TryParse(this.utcDelta.Substring(0, 3), out hh) && hh >= -24 && hh <= 24 ) {
                        ts = new TimeSpan(hh, 0, 0);
                        if (this.utcDelta.Length >= 6 && int.TryParse(this.utcDelta.Substring(4, 2), out mm) && mm >= 0 && mm <= 60) {
                            ts = new TimeSpan(hh, this.utcDelta[0] == '-' ? -mm : mm, 0);
                        }
                    }
                }
                return ts;
            }
            set  {
                TimeSpan span = value;
                // Offsets of -12:00 or less are wrapped by adding 24 hours; e.g. -13:00 becomes
                // +11:00.
                if (span.TotalMinutes <= -720.0) {
                    span += new TimeSpan(24, 0, 0);
                }
                if (span.TotalMinutes == 0.0) {
                    this.utcDelta = "Z";
                    return;
                }
                if (span.TotalMinutes > 0.0) {
                    this.utcDelta = string.Format(CultureInfo.InvariantCulture, "+{0:00}'{1:00}'", span.Hours, span.Minutes);
                }
                else if (span.TotalMinutes < 0.0) {
                    this.utcDelta = string.Format(CultureInfo.InvariantCulture, "-{0:00}'{1:00}'", Math.Abs(span.Hours), Math.Abs(span.Minutes));
                }
            }
        }

        /// <summary>Convertes the PdfDate to a C# DateTime representation.</summary>
        /// <value>A DateTime value corresponding to the underlying object</value>
        /// <exception cref="System.InvalidOperationException">Thrown when the underlying date-time-value is not valid.</exception>
        public DateTime DateTime {
            get {
                if (this.IsValid == false) {
                    throw new System.InvalidOperationException(Properties.Resources.ValidTime);
                }
                return this.datetime;
            }
            set {
                if (value.Kind == DateTimeKind.Utc) {
                    throw new System.InvalidOperationException(Properties.Resources.DateTimeKindMustBeUnspecified);
                }
                this.datetime = value;
                this.valid = true;
            }
        }
        /// <summary>
        /// Gets a PdfDate equivalent to the specified string.
        /// </summary>
        /// <param name="date">A string containing a date and time to convert.</param>
        /// <returns>PdfDate equivalent to the date and time contained in date.</returns>
        /// <include file="RepxDocumentation.xml" path="/defines/define[@id='pdfDateInformation']/*"/>
        public static PdfDate Parse(string date) {
            PdfDate pdfDate = new PdfDate();
            pdfDate.DoParse(date);
            if (!pdfDate.IsValid) {
                throw new System.InvalidOperationException(Properties.Resources.ErrorParsingDateTime);
            }
            return pdfDate;
        }

        /// <summary>
        /// Converts the specified string representation of a date to PdfDate object.
        /// The return value indicates whether the conversion succeeded.
        /// </summary>
        /// <param name="date">Date string to be parsed</param>
        /// <param name="pdfDate">The outputed PdfDate.</param>
        /// <include file="RepxDocumentation.xml" path="/defines/define[@id='pdfDateInformation']/*"/>
        /// <returns>true, if the date was parsed successful</returns>
        public static bool TryParse(string date, out PdfDate pdfDate) {
            pdfDate = new PdfDate();
            pdfDate.DoParse(date);
            return pdfDate.IsValid;
        }

        /// <summary>For internal use. Parses a PDF representation on a date/timestamp.</summary>
        /// <param name="pdfDate">The string representation of the datetime to parse.</param>
        internal void DoParse(string pdfDate) {
            this.valid = false;
            // Resets to an invalid state first so a failed parse never leaves an earlier value
            // looking valid.
            this.datetime = System.DateTime.Now;
            string text = pdfDate;
            if (string.IsNullOrEmpty(pdfDate)) {
                this.valid = false;
                return;
            }

            if (pdfDate.StartsWith("D:", StringComparison.Ordinal)) {
                text = pdfDate.Substring(2);
            }

            int year = 0, month = 0, day = 0, hour = 0, minute = 0, second = 0;
            this.utcDelta = null;
            if (text.Length >= 4 && int.TryParse(text.Substring(0, 4), out year) && year > 0) {
                // Inputs shorter than 14 characters carry no time part; hour, minute and second
                // stay at zero.
                if (text.Length < 14) {
                    this.valid = true;
                }
                // Month and day are required; a year-only string such as "2020" is invalid, and so
                // is a day the month does not have, e.g. February 31.
                if (text.Length >= 8 &&
                    int.TryParse(text.Substring(4, 2), out month) && (month > 0 && month < 13) &&
                    int.TryParse(text.Substring(6, 2), out day) && (day > 0 && day <= DateTime.DaysInMonth(year, month))) {
                    this.valid = true;
                }
                else {
                    this.valid = false;
                }
            }
            if ((this.valid) && (text.Length >= 14)) {
                if ((int.TryParse(text.Substring(8, 2), out hour) && (hour >= 0 && hour < 24)) &&
                    (int.TryParse(text.Substring(10, 2), out minute) && (minute >= 0 && minute < 60)) &&
                    (int.TryParse(text.Substring(12, 2), out second) && (second >= 0 && second < 60))) {
                    this.valid = true;
                }
                else {
                    this.valid = false;
                }
            }
            if ((this.valid) && (text.Length >= 15)) {
                // Everything after the 14 digits of date and time is stored unchecked as the UTC
                // delta.
                this.utcDelta = text.Substring(14);
            }
            if (this.valid) {
                this.datetime = new DateTime(year, month, day, hour, minute, second);
            }
        }

        /// <summary>
        /// Returns a string representation of this object.
        /// </summary>
        /// <returns>A string representation of this object, that conforms to the PDF format.</returns>
        public override string ToString() {
            if (this.IsValid) {
                string text = "D:" + this.datetime.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture);
                if (this.utcDelta != null) {
                    text = text + this.utcDelta;
                }
                return text;
            }
            throw new InvalidOperationException(Properties.Resources.ValidTime);
        }

        /// <summary>For internal usage. Converts a PdfDate object to a string representation of a date/time format by XMP standards.</summary>
        /// <returns>A string representation of the PdfDate sutible for additional XMP metadata conversion.</returns>
        public string ToStringXmp() {
            if (this.IsValid) {
                string text = this.datetime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
                if (this.utcDelta != null) {
                    string text2 = this.utcDelta;
                    // Turns the PDF form "+05'30'" into the XMP form "+05:30".
                    text2 = text2.Replace('\'', ':');
                    if (text2.EndsWith(":", StringComparison.Ordinal)) {
                        text2 = text2.Substring(0, text2.Length - 1);
                    }
                    text = text + text2;
                }
                return text;
            }
            throw new InvalidOperationException(Properties.Resources.ValidTime);
        }
        #endregion
    }
    #endregion
#pragma warning restore 612, 618
}
