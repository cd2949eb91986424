/*
 * Holds an empty public DataSet1 class with no members.
 */
namespace PRIRINO.DataSet1TableAdapters
{
    using System.CodeDom.Compiler;
    using System.Data.SqlClient;
    using System.Runtime.CompilerServices;
    using System.Xml.Serialization;

    public class DataSet1
    {
    }
}
