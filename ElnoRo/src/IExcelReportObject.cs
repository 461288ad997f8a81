/*
 * Declares two contracts for writing report content into a FlexCel workbook; each Write takes a
 * start cell and returns a cell address.
 */
using System;
using FlexCel.XlsAdapter;
using FlexCel.Core;
using AlveRen;

namespace ElnoRo
{
    interface IExcelSheet
    {
        void Generate(ReportDescriptionHeader pReportHeader, UI.FileSelection file);
        TCellAddress Write(XlsFile pXlsFile, TCellAddress pCellStart);
    }

    interface IExcelTable
    {
        String TableName();
        TCellAddress Write(XlsFile pXlsFile, TCellAddress pCellStart);
    }
}
