/*
 * Holds one problem read from an XML report node. The node's text becomes the description, and the
 * severity, section, standard, clause, offset, page and traversal path come from its attributes.
 * Missing string attributes become the empty string and missing numbers become -1, which Location
 * and ToString treat as absent. IsEqual and the settable Matched flag let PdfAProblemClass pair
 * problems between two reports.
 */
using System;
using System.Xml;

namespace DordeRo.Pdf.Reports
{
    public class PdfAProblem
    {
        private string severity, clause, standard, section, description, traversalPath;
        private int offset, page;
        private bool matched;

        public PdfAProblem(XmlNode problem)
        {
            // InnerText joins the text of all descendant nodes.
            this.description = problem.InnerText;

            if (problem.Attributes.GetNamedItem("severity") != null)
            {
                this.severity = problem.Attributes.GetNamedItem("severity").Value.Trim();
            }
            else
            {
                this.severity = String.Empty;
            }

            if (problem.Attributes.GetNamedItem("section") != null)
            {
                this.section = problem.Attributes.GetNamedItem("section").Value.Trim();
            }
            else
            {
                this.section = String.Empty;
            }

            if (problem.Attributes.GetNamedItem("traversalPath") != null)
            {
                // Unlike the other string attributes, the path is kept untrimmed.
                this.traversalPath = problem.Attributes.GetNamedItem("traversalPath").Value;
            }
            else
            {
                this.traversalPath = String.Empty;
            }

            if (problem.Attributes.GetNamedItem("offset") != null)
            {
                // Int32.Parse throws FormatException or OverflowException for a value that is not
                // a 32-bit integer. The same holds for page.
                this.offset = Int32.Parse(problem.Attributes.GetNamedItem("offset").Value);
            }
            else
            {
                this.offset = -1;
            }

            if (problem.Attributes.GetNamedItem("page") != null)
            {
                this.page = Int32.Parse(problem.Attributes.GetNamedItem("page").Value);
            }
            else
            {
                this.page = -1;
            }

            if (problem.Attributes.GetNamedItem("standard") != null)
            {
                this.standard = problem.Attributes.GetNamedItem("standard").Value.Trim();
            }
            else
            {
                this.standard = String.Empty;
            }

            if (problem.Attributes.GetNamedItem("clause") != null)
            {
                this.clause = problem.Attributes.GetNamedItem("clause").Value.Trim();
                // Clause lists are normalised so that spacing differences don't affect IsEqual.
                // For example, " 6.2 ,6.3" trims to "6.2 ,6.3", loses its spaces to become
                // "6.2,6.3", and ends as "6.2, 6.3".
                this.clause = this.clause.Replace(" ", "");
                this.clause = this.clause.Replace(",", ", ");
            }
            else
            {
                this.clause = String.Empty;
            }
        }

        /// <summary>
        /// Set by PdfAProblemClass.Compare and never cleared in this class, so a problem stays
        /// matched across later comparisons.
        /// </summary>
        public bool Matched
        {
            get
            {
                return this.matched;
            }
            set
            {
                this.matched = value;
            }
        }

        public String Section
        {
            get
            {
                return this.section;
            }
        }

        public String Severity
        {
            get
            {
                return this.severity;
            }
        }

        public String Description
        {
            get
            {
                return this.description;
            }
        }

        /// <summary>
        /// Description, offset, page and traversal path are ignored, so the same rule broken at
        /// different places in two reports counts as equal. other must not be null.
        /// </summary>
        public bool IsEqual(PdfAProblem other)
        {
            return this.clause == other.clause
                && this.severity == other.severity
                && this.standard == other.standard
                && this.section == other.section;
        }

        public string Location
        {
            get
            {
                // Offset 120, page 3 and path "a/b" give "[offset=120][page 3][path a/b]". With
                // all three absent, the result is empty.
                string location = String.Empty;

                if (this.offset >= 0)
                {
                    location += "[offset=" + this.offset.ToString() + "]";
                }

                if (this.page >= 0)
                {
                    location += "[page " + this.page.ToString() + "]";
                }

                if (this.traversalPath.Length > 0)
                {
                    location += "[path " + this.traversalPath + "]";
                }
                return location;
            }
        }

        public override string ToString()
        {
            // Section "S", standard "T", severity "error", clause "1.2" and offset 120 give "S (T
            // error : 1.2) at offset=120". The page is appended after the offset when present; the
            // path never is.
            string problemString = this.section + " (" + this.standard + " "
                                    + this.severity + " : " + this.clause + ")";

            if (this.offset >= 0)
            {
                problemString += " at offset=" + this.offset.ToString();
            }

            if (this.page >= 0)
            {
                problemString += " on page " + this.page.ToString();
            }

            return problemString;
        }
    }
}
