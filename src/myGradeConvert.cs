/*
 * Static helpers that translate grade strings. One turns Latin or Thai letter grades into point
 * values kept as strings. The other marks the eight Latin letter grades with "1".
 */
namespace PRIRINO
{
     public sealed class myGradeConvert
    {
         /// <summary>
         /// Uses exact, case-sensitive matches: "B+" gives "3.5" and "ข" gives "3". Any input not
         /// listed, such as "b+", " B" or a number, is returned unchanged, and null comes back as
         /// null.
         /// </summary>
         public static string GradeStringToInt(string g)
         {
             if (g == "E")
             {
                 g = "0";
             }
             else if (g == "D")
             {
                 g = "1";
             }
             else if (g == "D+")
             {
                 g = "1.5";
             }
             else if (g == "C")
             {
                 g = "2";
             }
             else if (g == "C+")
             {
                 g = "2.5";
             }
             else if (g == "B")
             {
                 g = "3";
             }
             else if (g == "B+")
             {
                 g = "3.5";
             }
             else if (g == "A")
             {
                 g = "4";
             } 
             else if (g == "ก")
             {
                 g = "4";
             }
             else if (g == "ข")
             {
                 g = "3";
             }
             else if (g == "ค")
             {
                 g = "2";
             }
             else if (g == "ง")
             {
                 g = "1";
             }
             else if (g == "จ")
             {
                 g = "0";
             }
             return g;
         
         }
         /// <summary>
         /// Each of the eight Latin grades from A to E becomes "1". Any other value, including Thai
         /// letters and null, is returned as it came in. The checks are separate ifs rather than
         /// else-ifs, which still works because "1" matches none of the later tests.
         /// </summary>
         public static string ChkCalculate(string grade)
         {
             if (grade == "A")
             {
                 grade = "1";
             }
             if (grade == "B+")
             {
                 grade = "1";
             }
             if (grade == "B")
             {
                 grade = "1";
             }
             if (grade == "C+")
             {
                 grade = "1";
             }
             if (grade == "C")
             {
                 grade = "1";
             }
             if (grade == "D+")
             {
                 grade = "1";
             }
             if (grade == "D")
             {
                 grade = "1";
             }
             if (grade == "E")
             {
                 grade = "1";
             }  
             return grade;

         }
    }
}
