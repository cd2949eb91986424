/*
 * Splits a comma-separated list of field names and either stores the pieces in the shared static
 * array FPara or builds parameterised SQL INSERT and UPDATE text from them. In that SQL each field
 * name also serves as its "@"-prefixed parameter name. The three methods share no state except
 * that FieldParameters writes FPara, and each splits its input the same way.
 */
namespace PRIRINO
{
    using System;
    using System.Collections;
    using System.Text;

    internal class DataManage
    {
        /// <summary>
        /// Shared by every caller and filled from index 0, so slots past the current field count
        /// keep whatever an earlier, longer list put there.
        /// </summary>
        public static string[] FPara = new string[100];

        /// <summary>
        /// Splitting "a,b,c" puts "a", "b" and "c" into FPara[0] to FPara[2]; names are not
        /// trimmed, so "a, b" stores " b", and more than 100 names would index past the array.
        /// </summary>
        public static void FieldParameters(string field)
        {
            ArrayList list = new ArrayList();
            string[] strArray = field.Split(new char[] { ',' });
            for (int i = 0; i < strArray.Length; i++)
            {
                list.Add(strArray[i]);
            }
            for (int j = 0; j < list.Count; j++)
            {
                FPara[j] = list[j].ToString();
            }
        }

        public static string InsertTB(string tbName, string fieldName)
        {
            ArrayList list = new ArrayList();
            string[] strArray = fieldName.Split(new char[] { ',' });
            for (int i = 0; i < strArray.Length; i++)
            {
                list.Add(strArray[i]);
            }
            // Example: InsertTB("T", "A,B") returns "INSERT INTO T( A,B ) VALUES ( @A,@B ) ", so
            // the caller must add parameters named exactly like the fields.
            string strSql = "INSERT INTO " + tbName + "( ";
            for (int j = 0; j < list.Count; j++)
            {
                strSql = strSql + list[j];
                // The comma goes between items only, never after the last one.
                if (j != (list.Count - 1))
                {
                    strSql = strSql + ",";
                }
            }
            strSql = strSql + " ) VALUES ( ";
            for (int j = 0; j < list.Count; j++)
            {
                strSql = strSql + "@" + list[j];
                if (j != (list.Count - 1))
                {
                    strSql = strSql + ",";
                }
            }
            return (strSql + " ) ");
        }

        public static string UpdateDB(string tbName, string fieldName, string whereCause)
        {
            ArrayList list = new ArrayList();
            string[] strArray = fieldName.Split(new char[] { ',' });
            for (int i = 0; i < strArray.Length; i++)
            {
                list.Add(strArray[i]);
            }
            StringBuilder builder = new StringBuilder();
            // Example: UpdateDB("T", "A,B", " WHERE Id=@Id") gives "UPDATE T SET  A=@A,B=@B WHERE
            // Id=@Id"; whereCause is appended with no separating space, so it must begin with one.
            builder.Append("UPDATE " + tbName + " SET  ");
            for (int j = 0; j < list.Count; j++)
            {
                builder.Append(list[j]);
                builder.Append("=@" + list[j]);
                if (j != (list.Count - 1))
                {
                    builder.Append(",");
                }
            }
            builder.Append(whereCause);
            return builder.ToString();
        }
    }
}
