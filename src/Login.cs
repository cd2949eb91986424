using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace PRIRINO
{
    class myReportDataSet
    {
        public static DataSet1 dts = new DataSet1();
        public static dtsReport dtsRpt = new dtsReport();
    }

    class myMD5Convert
    {
        // convert normal password to coded password using MD5
        public static string myMD5(string originalPassword)
        {
            byte[] yourBytes;
            byte[] codedBytes;

            System.Security.Cryptography.MD5CryptoServiceProvider md5 =
                        new System.Security.Cryptography.MD5CryptoServiceProvider();

            yourBytes = System.Text.Encoding.Default.GetBytes(originalPassword);
            codedBytes = md5.ComputeHash(yourBytes);

            return (BitConverter.ToString(codedBytes));            
        }
    }
}
