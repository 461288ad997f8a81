/*
 * Turns numbers into cell text that uses a dot as the decimal mark under any current culture, and
 * maps connection figure ids to resource names.
 */
using System;

namespace ElnoRo {

    public static class Converter {

        /// <summary>
        /// Positive and negative infinity both yield "Infinity" and NaN yields "-". Other values
        /// use the current culture's ToString, and replacing commas turns "2,5" under a
        /// comma-decimal culture into "2.5".
        /// </summary>
        public static string FloatToString(float pValue) {
            if (float.IsInfinity(pValue) || float.IsNegativeInfinity(pValue) || (float.IsPositiveInfinity(pValue))) {
                return "Infinity";
            }
            if (float.IsNaN(pValue)) {
                return "-";
            }
            return pValue.ToString().Replace(",", ".");
        }

        /// <summary>
        /// Unlike FloatToString, NaN and infinities get no special text here; they come out as the
        /// current culture's symbols, with any comma swapped for a dot.
        /// </summary>
        public static string DoubleToString(double pValue) {
            return pValue.ToString().Replace(",", ".");
        }

        /// <summary>
        /// Looks the id up in a fixed switch. Ids 31456 and 31457, and any id not listed, return
        /// the empty string the method starts with, so callers always get text and never an
        /// exception.
        /// </summary>
        public static string GetEMFString(int emfID) {
            string EMFValue = "";
            switch (emfID) {
                case 31409:
                    EMFValue = "IDR_BOLTS_23_US";
                    break;
                case 31410:
                    EMFValue = "IDR_BOLTS_22_US";
                    break;
                case 31404:
                    EMFValue = "IDR_BOLTS_22";
                    break;
                case 31405:
                    EMFValue = "IDR_BOLTS_24";
                    break;
                case 31406:
                    EMFValue = "IDR_BOLTS_32";
                    break;
                case 31407:
                    EMFValue = "IDR_BOLTS_33";
                    break;
                case 31408:
                    EMFValue = "IDR_BOLTS_34";
                    break;
                case 31403:
                    EMFValue = "IDR_BOLTS_23";
                    break;
                case 31413:
                    EMFValue = "IDR_NAILS_23";
                    break;
                case 31412:
                    EMFValue = "IDR_NAILS_22";
                    break;
                case 31411:
                    EMFValue = "IDR_NAILS_32";
                    break;
                case 31414:
                    EMFValue = "IDR_NAILS_33";
                    break;
                case 31415:
                    EMFValue = "IDR_NAILS_42";
                    break;
                case 31416:
                    EMFValue = "IDR_NAILS_43";
                    break;
                case 31417:
                    EMFValue = "IDR_NAILS_23_US";
                    break;
                case 31418:
                    EMFValue = "IDR_NAILS_22_US";
                    break;
                case 31419:
                    EMFValue = "IDR_SCREWS_2";
                    break;
                case 31454:
                    EMFValue = "IDR_SCREWS_2_UK";
                    break;
                case 31420:
                    EMFValue = "IDR_SCREWS_3";
                    break;
                case 31455:
                    EMFValue = "IDR_SCREWS_3NOSTAGGER";
                    break;
                case 31458:
                    EMFValue = "IDR_SCREWS_2NOSTAGGER";
                    break;
                case 31456:
                    break;
                case 31457:
                    break;

                default:
                    break;

            }
            return EMFValue;
        }

    }
}
