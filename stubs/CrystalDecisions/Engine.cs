// Stands in for the Crystal Reports runtime's report engine (CrystalDecisions.CrystalReports.Engine).
// Crystal's renderer and the .rpt layouts are not rebuilt: a report keeps the text objects the
// program sets (created by name on first use) and a copy of the DataSet handed to SetDataSource,
// and gives them out as plain text for the viewer and the printed file.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : Component
    {
        private readonly ReportDefinition definition = new ReportDefinition();
        private DataSet data;

        public ReportDefinition ReportDefinition
        {
            get { return definition; }
        }

        // Keeps a copy of the data as it is now, as the report's own data.
        public virtual void SetDataSource(DataSet dataSet)
        {
            data = dataSet == null ? null : dataSet.Copy();
        }

        // Closes the report: its data is let go.
        public virtual void Close()
        {
            data = null;
        }

        // The printer is a device: the report goes as a UTF-8 text file into the folder
        // "printed" beside the program. Copies, collation and page range do not apply to it.
        public virtual void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            WritePrinted(this);
        }

        // The report's content as text: its text objects (name: text), section by section,
        // then the rows of each DataTable of its data that holds rows.
        internal string ContentText()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(GetType().Name).Append("\r\n");
            foreach (Section section in definition.Sections.All)
                foreach (ReportObject o in section.ReportObjects.All)
                {
                    TextObject t = o as TextObject;
                    if (t != null)
                        sb.Append(t.Name).Append(": ").Append(t.Text).Append("\r\n");
                }
            if (data != null)
            {
                bool any = false;
                foreach (DataTable table in data.Tables)
                {
                    if (table.Rows.Count == 0)
                        continue;
                    any = true;
                    sb.Append("\r\n[").Append(table.TableName).Append("] ")
                      .Append(table.Rows.Count).Append(" rows\r\n");
                    List<string> cells = new List<string>();
                    foreach (DataColumn c in table.Columns)
                        cells.Add(c.ColumnName);
                    sb.Append(string.Join(" | ", cells)).Append("\r\n");
                    foreach (DataRow row in table.Rows)
                    {
                        if (row.RowState == DataRowState.Deleted)
                            continue;
                        cells.Clear();
                        foreach (DataColumn c in table.Columns)
                        {
                            object v = row[c];
                            byte[] bytes = v as byte[];
                            cells.Add(bytes != null ? "(" + bytes.Length + " bytes)" : Convert.ToString(v));
                        }
                        sb.Append(string.Join(" | ", cells)).Append("\r\n");
                    }
                }
                if (!any)
                    sb.Append("\r\n(no rows)\r\n");
            }
            return sb.ToString().Replace("\r\n", "\n").Replace("\r", "\n").Replace("\n", "\r\n");
        }

        internal static string WritePrinted(ReportDocument report)
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "printed");
            Directory.CreateDirectory(dir);
            string stem = report.GetType().Name + "_" +
                DateTime.Now.ToString("yyyyMMdd_HHmmss_fff", CultureInfo.InvariantCulture);
            string path = Path.Combine(dir, stem + ".txt");
            for (int n = 2; File.Exists(path); n++)
                path = Path.Combine(dir, stem + "_" + n + ".txt");
            File.WriteAllText(path, report.ContentText(), new UTF8Encoding(false));
            return path;
        }
    }

    // Base of the typed report classes (src/rpt); they override the resource names.
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
    }

    public class ReportDefinition
    {
        private readonly Sections sections = new Sections();

        public Sections Sections
        {
            get { return sections; }
        }
    }

    // Sections by position; a section is made on first use (the layouts are not here).
    public class Sections
    {
        private readonly List<Section> list = new List<Section>();

        public Section this[int index]
        {
            get
            {
                if (index < 0)
                    throw new ArgumentOutOfRangeException("index");
                while (list.Count <= index)
                    list.Add(new Section("Section" + (list.Count + 1)));
                return list[index];
            }
        }

        internal IEnumerable<Section> All
        {
            get { return list; }
        }
    }

    public class Section
    {
        private readonly ReportObjects objects = new ReportObjects();

        internal Section(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public ReportObjects ReportObjects
        {
            get { return objects; }
        }
    }

    // Report objects by name; an unknown name makes a TextObject of that name.
    public class ReportObjects
    {
        private readonly List<ReportObject> list = new List<ReportObject>();
        private readonly Dictionary<string, ReportObject> byName = new Dictionary<string, ReportObject>();

        public ReportObject this[string name]
        {
            get
            {
                ReportObject o;
                if (!byName.TryGetValue(name, out o))
                {
                    o = new TextObject(name);
                    byName.Add(name, o);
                    list.Add(o);
                }
                return o;
            }
        }

        internal IEnumerable<ReportObject> All
        {
            get { return list; }
        }
    }

    public class ReportObject
    {
        internal ReportObject(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
    }

    public class TextObject : ReportObject
    {
        internal TextObject(string name) : base(name)
        {
            Text = "";
        }

        public string Text { get; set; }
    }
}
