/*
 * Writes one NoteResults row per note of the solution, holding its two inclusion flags, message
 * type and text.
 */
using System.Collections.Generic;
using System.Linq;
using AlveRen;

namespace ElnoRo.Output
{
    class NotesSolution : AbsExcelMultiLineTable
    {
        public NotesSolution(Solution pSolution, bool bIsColumn = false)
        {
            TABLE_NAME = "GenericAPIScriptTables.NoteResults";
            m_TableMultiLineInfo = new List<Dictionary<string, string>>();

            // No note is filtered out, and an empty note collection leaves an empty table.
            foreach (Note note in pSolution.noteColl)
            {
                Dictionary<string, string> m_NoteParams;//collect all params from one object
                m_NoteParams = new Dictionary<string, string>();

                m_NoteParams.Add("?InDesignSummary", note.includeInDesignSummary.ToString());
                m_NoteParams.Add("?InMemberReport", note.includeInMemberReportDesignNotes.ToString());
                m_NoteParams.Add("?MessageType", note.messageType.ToString());
                // The note text is held as bytes and is turned into a string by
                // GetStringFromByteArray, the same helper used for GUIDs in the floor tables.
                m_NoteParams.Add("?Text", CSUtil.StringUtil.GetStringFromByteArray(note.strText));
				m_TableMultiLineInfo.Add(m_NoteParams);	//add single row to complete table
            }
        }
    }
}
