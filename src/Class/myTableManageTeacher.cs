/*
 * Keeps a teacher's day schedule as an 18-character string in a column of the teacher table, one
 * character per period, with '-' for a free period. CheckTeacherTime tests a run of slots for
 * being free. UpdateTeacherDayX books periods Period through PeriodEnd by writing each period
 * number's last digit into its slot, and UpdateTeacherDayReset writes dashes back over the same
 * kind of range. Both update methods read the column for the teacher by trimmed name, splice in
 * the range and write the whole string back through myDBManager.
 */
using System;
using System.Windows.Forms;

namespace PRIRINO.Class
{
    class myTableManageTeacher
    {
        /// <summary>
        /// Returns false at the first non-dash among PeriodEnd characters starting at index Period;
        /// PeriodEnd acts as a count here, so zero or less returns true.
        /// </summary>
        public static bool CheckTeacherTime(string strTime, int Period, int PeriodEnd)
        {
            for (Int32 i = 0; i <= PeriodEnd - 1; i++)
            {
                if (strTime.Substring(Period + i, 1) != "-")
                    return false;
            }
            return true;
        }
        public static void UpdateTeacherDayX(string strField, int Period, int PeriodEnd, string strTeacher)
        {
            string strHead;
            string strBody;
            string strFoot;
            string strCol;
            // Convert.ToInt16 throws OverflowException for values outside the short range.
            int iPeriod = Convert.ToInt16(Period);
            int iPeriodEnd = Convert.ToInt16(PeriodEnd);
            string localvarSerachOneStringByQuery = null;
            localvarSerachOneStringByQuery = myDBManager.serachOneStringByQuery("select " + strField.Trim() + " from teacher where ltrim(rtrim(sname))='" + strTeacher.Trim().Replace("'", "''") + "'");
            strHead = "";
            strBody = "";
            strFoot = "";
            // Period is 1-based here: the head keeps the slots before it and the foot keeps the
            // slots after PeriodEnd, so the result stays 18 long; e.g. Period 3, PeriodEnd 5 gives
            // 2 + 3 + 13 characters. The stored string must be at least 18 characters or Substring
            // throws.
            if (iPeriod > 1)
                strHead = localvarSerachOneStringByQuery.Substring(0, iPeriod - 1);
            if (iPeriodEnd < 18)
                strFoot = localvarSerachOneStringByQuery.Substring(iPeriodEnd, 18 - iPeriodEnd);

            for (Int32 i = iPeriod; i <= iPeriodEnd; i++)
            {
                // One character per slot: period 10 writes '0' and period 12 writes '2'.
                if (i < 10)
                    strBody = strBody + i.ToString();
                if (i > 9)
                    strBody = strBody + i.ToString().Substring(1, 1);
            }
            strCol = strHead + strBody + strFoot;
            myDBManager.UpdateNoMsg("teacher", strField.Trim(), strCol.Trim(), " where ltrim(rtrim(sname))='" + strTeacher.Trim().Replace("'", "''") + "'");
        }
        /// <summary>
        /// Same splice as UpdateTeacherDayX, but fills the range with '-' to mark those periods
        /// free again.
        /// </summary>
        public static void UpdateTeacherDayReset(string strField, int Period, int PeriodEnd, string strTeacher)
        {
            string strHead;
            string strBody;
            string strFoot;
            string strCol;
            int iPeriod = Convert.ToInt16(Period);
            int iPeriodEnd = Convert.ToInt16(PeriodEnd);
            string localvarSerachOneStringByQuery = null;
            localvarSerachOneStringByQuery = myDBManager.serachOneStringByQuery("select " + strField.Trim() + " from teacher where ltrim(rtrim(sname))='" + strTeacher.Trim().Replace("'", "''") + "'");
            strHead = "";
            strBody = "";
            strFoot = "";
            if (iPeriod > 1)
                strHead = localvarSerachOneStringByQuery.Substring(0, iPeriod - 1);
            if (iPeriodEnd < 18)
                strFoot = localvarSerachOneStringByQuery.Substring(iPeriodEnd, 18 - iPeriodEnd);

            for (Int32 i = iPeriod; i <= iPeriodEnd; i++)
                strBody = strBody + "-";

            strCol = strHead + strBody + strFoot;
            myDBManager.UpdateNoMsg("teacher", strField.Trim(), strCol.Trim(), " where ltrim(rtrim(sname))='" + strTeacher.Trim().Replace("'", "''") + "'");
        }
    }
}
