/*
 * Base for a report sheet that keeps two ordered lists of tables, inputs and outputs, and writes
 * them one after another into a FlexCel workbook. Generate passes the report header to the
 * abstract GenerateInput and GenerateOutput, and reduces the file's unit to a metric flag for the
 * input side. Write threads one cell address through the tables: each table's Write returns the
 * row after it, which becomes the next table's start, so all inputs land above all outputs. Both
 * lists start empty, and Write adds nothing for an empty list.
 */
using AlveRen;
using ElnoRo.UI;
using FlexCel.Core;
using FlexCel.XlsAdapter;
using System.Collections.Generic;

namespace ElnoRo {

    public abstract class AbsExcelSheet : IExcelSheet {
        #region Properties

        List<IExcelTable> m_colInput = new List<IExcelTable>();

        internal List<IExcelTable> Inputs {
            get { return m_colInput; }
            set { m_colInput = value; }
        }

        List<IExcelTable> m_colOutput = new List<IExcelTable>();

        internal List<IExcelTable> Outputs {
            get { return m_colOutput; }
            set { m_colOutput = value; }
        }

        #endregion Properties

        #region Write Section

        /// <summary>
        /// The returned address points past the last output table, so a caller can keep writing
        /// below it.
        /// </summary>
        public TCellAddress Write(XlsFile pXlsFile, TCellAddress pCellStart) {
            pCellStart = WriteInput(pXlsFile, pCellStart);
            pCellStart = WriteOutput(pXlsFile, pCellStart);
            return pCellStart;
        }

        protected TCellAddress WriteInput(XlsFile pXlsFile, TCellAddress pCellStart) {
            foreach (IExcelTable item in m_colInput) {
                pCellStart = item.Write(pXlsFile, pCellStart);
            }
            return pCellStart;
        }

        protected TCellAddress WriteOutput(XlsFile pXlsFile, TCellAddress pCellStart) {
            foreach (IExcelTable item in m_colOutput) {
                pCellStart = item.Write(pXlsFile, pCellStart);
            }
            return pCellStart;
        }

        #endregion Write Section

        #region Generate Section

        public void Generate(ReportDescriptionHeader pReportHeader, FileSelection file) {
            bool bIsMetric = false;
            if (file.Unit == UnitEnum.Metric) {
                bIsMetric = true;
            }
            GenerateInput(pReportHeader, bIsMetric);
            GenerateOutput(pReportHeader, file);
        }

        protected abstract void GenerateInput(ReportDescriptionHeader pReportHeader, bool bMetric);

        protected abstract void GenerateOutput(ReportDescriptionHeader pReportHeader, FileSelection file);

        #endregion Generate Section
    }
}
