/*
 * Holds the export choices shared by the selection dialog and the sheet builders: the output path,
 * a notes flag, a unit, and two groups of flags that choose which spanning and capacity result
 * tables go into the workbook.
 */
using System;
using System.Linq;

namespace ElnoRo.UI
{
    public class FileSelection
    {
        public string FullPath { get; set; }

        /// <summary>
        /// Returns everything before the last backslash, so dir\sub\out.xls gives dir\sub; an empty
        /// path, or one without a backslash, gives an empty string.
        /// </summary>
        public string Directory
        {
            get
            {
                if (FullPath == "" || !FullPath.Contains('\\'))
                {
                    return "";
                }
                else
                {
                    return FullPath.Substring(0, FullPath.LastIndexOf('\\'));
                }
            }
        }
        public Boolean Notes { get; set; }
        public UnitEnum Unit { get; set; }

        public SpanningSolution SpanningSolution { get; set; }
        public CapacitySolution CapacitySolution { get; set; }
        
        /// <summary>
        /// The defaults select notes, imperial units and every result table, so an untouched
        /// selection exports everything. FullPath stays null until it is set.
        /// </summary>
        public FileSelection()
        {
            Notes = true;
            Unit = UnitEnum.Imperial;
            SpanningSolution = new SpanningSolution();
            CapacitySolution = new CapacitySolution();
        }
    }

    public class SpanningSolution
    {
        public Boolean Moment { get; set; }
        public Boolean Shear { get; set; }
        public Boolean LiveDefl { get; set; }
        public Boolean TotalDefl { get; set; }
        public Boolean Hole { get; set; }
        public Boolean Support { get; set; }
        public Boolean Cvc { get; set; }
        public Boolean MultiPly { get; set; }
        public Boolean MaxUnfactored { get; set; }
        public Boolean WebStiff { get; set; }
        public Boolean Cantilever { get; set; }
        public Boolean BeamSlendernessRatio { get; set; }
        public Boolean ColumnSlendernessRatio { get; set; }
        public Boolean Interaction { get; set; }
        public Boolean HangerOut { get; set; }
        public Boolean ColumnBearing { get; set; }

        /// <summary>
        /// True when at least one of the sixteen flags is set. Together with Notes, SendToGAPI uses
        /// it to decide whether a member sheet is built at all.
        /// </summary>
        public bool HasSpanningSolution
        {
            get
            {
                return (Moment || Shear || LiveDefl || TotalDefl || Hole || Support || Cvc || MultiPly
                || MaxUnfactored || WebStiff || Cantilever || BeamSlendernessRatio || ColumnSlendernessRatio
                || Interaction || HangerOut || ColumnBearing);
            }
        }

        public SpanningSolution()
        {
            Moment = true;
            Shear = true;
            LiveDefl = true;
            TotalDefl = true;
            Hole = true;
            Support = true;
            Cvc = true;
            MultiPly = true;
            MaxUnfactored = true;
            WebStiff = true;
            Cantilever = true;
            BeamSlendernessRatio = true;
            ColumnSlendernessRatio = true;
            Interaction = true;
            HangerOut = true;
            ColumnBearing = true;
        }
    }

    public class CapacitySolution
    {
        public Boolean CCL { get; set; }
        public Boolean CDL { get; set; }
        public Boolean HCS { get; set; }
        
        /// <summary>
        /// HCS counts toward this check, while the fully supported sheet reads only CCL and CDL
        /// when it chooses its tables.
        /// </summary>
        public bool HasCapacitySolution
        {
            get
            {
                return (CCL || CDL || HCS);
            }
        }

        public CapacitySolution()
        {
            CCL = true;
            CDL = true;
            HCS = true;     
        }
    }
}
