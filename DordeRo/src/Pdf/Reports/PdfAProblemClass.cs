/*
 * Gathers the problems of one report and describes how they differ from another report's set.
 * Compare first pairs equal problems, then lists what stayed unpaired on each side, one indented
 * line per problem.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml;

namespace DordeRo.Pdf.Reports
{
    public class PdfAProblemClass
    {
        private Collection<PdfAProblem> problems;

        public PdfAProblemClass()
        {
            this.problems = new Collection<PdfAProblem>();
        }

        public void AddProblem(XmlNode problem)
        {
            this.problems.Add(new PdfAProblem(problem));
        }

        public ReadOnlyCollection<PdfAProblem> Problems
        {
            get
            {
                // A fresh read-only view over the live list, so problems added later show up
                // through it.
                return new ReadOnlyCollection<PdfAProblem>(problems);
            }
        }

        public string Compare(PdfAProblemClass other, bool showWarnings)
        {
            string comparisonResult = String.Empty;

            // Each problem pairs with at most one partner: the first unmatched equal problem in
            // other, in list order. The flags are set on both sets' objects and are not reset, so
            // a second Compare sees the earlier pairings.
            foreach (PdfAProblem problem1 in this.problems)
            {
                foreach(PdfAProblem problem2 in other.problems)
                {
                    if (!problem1.Matched && !problem2.Matched && problem1.IsEqual(problem2))
                    {
                        problem1.Matched = true;
                        problem2.Matched = true;
                    }
                }
            }

            foreach (PdfAProblem problem in this.problems)
            {
                if (!problem.Matched)
                {
                    // Unmatched warnings from this set appear only when showWarnings is true.
                    if (problem.Severity != "warning" || showWarnings == true)
                    {
                        comparisonResult += "    " + problem.Section + " " + problem.ToString()
                                            + " in 1st report " + problem.Location  + System.Environment.NewLine;
                    }
                }
            }

            foreach (PdfAProblem problem in other.problems)
            {
                // Unmatched warnings from other are always left out, whatever showWarnings says.
                if (!problem.Matched && problem.Severity != "warning")
                {
                    comparisonResult += "    " + problem.Section + " " + problem.ToString()
                                            + " in 2nd report " + problem.Location + System.Environment.NewLine;
                }
            }

            // Empty when every problem that would be listed was paired.
            return comparisonResult;
        }
    }
}
