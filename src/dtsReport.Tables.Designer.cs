#pragma warning disable 1591

namespace PRIRINO {

    public partial class dtsReport : global::System.Data.DataSet {

        private dtsfrmReportRegisterPerTermDataTable tabledtsfrmReportRegisterPerTerm;
        private dtsStudentFinish2DataTable tabledtsStudentFinish2;
        private dtsRptGradeConfrinByRegistraDataTable tabledtsRptGradeConfrinByRegistra;
        private dtsGradeReportTermAndYearDataTable tabledtsGradeReportTermAndYear;
        private dtsStudentFinish3DataTable tabledtsStudentFinish3;
        private dtsStudentFinish4DataTable tabledtsStudentFinish4;
        private dtsStudentCompleteDataTable tabledtsStudentComplete;
        private dtsStudentCompleteAddressDataTable tabledtsStudentCompleteAddress;
        private dtsAcademicPrintFilterDataTable tabledtsAcademicPrintFilter;
        private dtsStudentPrintCheckDataTable tabledtsStudentPrintCheck;
        private dtsStatistic1DataTable tabledtsStatistic1;
        private dtsStudentCashStatusDataTable tabledtsStudentCashStatus;
        private dtsReportTmnCostDataTable tabledtsReportTmnCost;
        private dtsReportGradeIDataTable tabledtsReportGradeI;
        private dtsStatistic2DataTable tabledtsStatistic2;
        private dtsTmndateDataTable tabledtsTmndate;
        private dtsStdFinishAddressDataTable tabledtsStdFinishAddress;
        private dtsReportStatusDataTable tabledtsReportStatus;
        private dtsCheckCurriCulumnDataTable tabledtsCheckCurriCulumn;
        private dtsReportTermCompleteDataTable tabledtsReportTermComplete;
        private dtsReportOwn_TypeEDataTable tabledtsReportOwn_TypeE;
        private dtsReportGrade_WDataTable tabledtsReportGrade_W;
        private dtsReportPassdate_CountDataTable tabledtsReportPassdate_Count;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsReport() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsfrmReportRegisterPerTermDataTable dtsfrmReportRegisterPerTerm {
            get {
                return this.tabledtsfrmReportRegisterPerTerm;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsStudentFinish2DataTable dtsStudentFinish2 {
            get {
                return this.tabledtsStudentFinish2;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsRptGradeConfrinByRegistraDataTable dtsRptGradeConfrinByRegistra {
            get {
                return this.tabledtsRptGradeConfrinByRegistra;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsGradeReportTermAndYearDataTable dtsGradeReportTermAndYear {
            get {
                return this.tabledtsGradeReportTermAndYear;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsStudentFinish3DataTable dtsStudentFinish3 {
            get {
                return this.tabledtsStudentFinish3;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsStudentFinish4DataTable dtsStudentFinish4 {
            get {
                return this.tabledtsStudentFinish4;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsStudentCompleteDataTable dtsStudentComplete {
            get {
                return this.tabledtsStudentComplete;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsStudentCompleteAddressDataTable dtsStudentCompleteAddress {
            get {
                return this.tabledtsStudentCompleteAddress;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsAcademicPrintFilterDataTable dtsAcademicPrintFilter {
            get {
                return this.tabledtsAcademicPrintFilter;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsStudentPrintCheckDataTable dtsStudentPrintCheck {
            get {
                return this.tabledtsStudentPrintCheck;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsStatistic1DataTable dtsStatistic1 {
            get {
                return this.tabledtsStatistic1;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsStudentCashStatusDataTable dtsStudentCashStatus {
            get {
                return this.tabledtsStudentCashStatus;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsReportTmnCostDataTable dtsReportTmnCost {
            get {
                return this.tabledtsReportTmnCost;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsReportGradeIDataTable dtsReportGradeI {
            get {
                return this.tabledtsReportGradeI;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsStatistic2DataTable dtsStatistic2 {
            get {
                return this.tabledtsStatistic2;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsTmndateDataTable dtsTmndate {
            get {
                return this.tabledtsTmndate;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsStdFinishAddressDataTable dtsStdFinishAddress {
            get {
                return this.tabledtsStdFinishAddress;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsReportStatusDataTable dtsReportStatus {
            get {
                return this.tabledtsReportStatus;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsCheckCurriCulumnDataTable dtsCheckCurriCulumn {
            get {
                return this.tabledtsCheckCurriCulumn;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsReportTermCompleteDataTable dtsReportTermComplete {
            get {
                return this.tabledtsReportTermComplete;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsReportOwn_TypeEDataTable dtsReportOwn_TypeE {
            get {
                return this.tabledtsReportOwn_TypeE;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsReportGrade_WDataTable dtsReportGrade_W {
            get {
                return this.tabledtsReportGrade_W;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsReportPassdate_CountDataTable dtsReportPassdate_Count {
            get {
                return this.tabledtsReportPassdate_Count;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            dtsReport cln = ((dtsReport)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedDataSetSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
            dtsReport ds = new dtsReport();
            global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
            global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
            global::System.Xml.Schema.XmlSchemaAny any = new global::System.Xml.Schema.XmlSchemaAny();
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
            if ((xs.Contains(dsSchema.TargetNamespace) == false)) {
                xs.Add(dsSchema);
            }
            return type;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tabledtsfrmReportRegisterPerTerm = ((dtsfrmReportRegisterPerTermDataTable)(base.Tables["dtsfrmReportRegisterPerTerm"]));
            if ((this.tabledtsfrmReportRegisterPerTerm != null)) {
                this.tabledtsfrmReportRegisterPerTerm.InitVars();
            }
            this.tabledtsStudentFinish2 = ((dtsStudentFinish2DataTable)(base.Tables["dtsStudentFinish2"]));
            if ((this.tabledtsStudentFinish2 != null)) {
                this.tabledtsStudentFinish2.InitVars();
            }
            this.tabledtsRptGradeConfrinByRegistra = ((dtsRptGradeConfrinByRegistraDataTable)(base.Tables["dtsRptGradeConfrinByRegistra"]));
            if ((this.tabledtsRptGradeConfrinByRegistra != null)) {
                this.tabledtsRptGradeConfrinByRegistra.InitVars();
            }
            this.tabledtsGradeReportTermAndYear = ((dtsGradeReportTermAndYearDataTable)(base.Tables["dtsGradeReportTermAndYear"]));
            if ((this.tabledtsGradeReportTermAndYear != null)) {
                this.tabledtsGradeReportTermAndYear.InitVars();
            }
            this.tabledtsStudentFinish3 = ((dtsStudentFinish3DataTable)(base.Tables["dtsStudentFinish3"]));
            if ((this.tabledtsStudentFinish3 != null)) {
                this.tabledtsStudentFinish3.InitVars();
            }
            this.tabledtsStudentFinish4 = ((dtsStudentFinish4DataTable)(base.Tables["dtsStudentFinish4"]));
            if ((this.tabledtsStudentFinish4 != null)) {
                this.tabledtsStudentFinish4.InitVars();
            }
            this.tabledtsStudentComplete = ((dtsStudentCompleteDataTable)(base.Tables["dtsStudentComplete"]));
            if ((this.tabledtsStudentComplete != null)) {
                this.tabledtsStudentComplete.InitVars();
            }
            this.tabledtsStudentCompleteAddress = ((dtsStudentCompleteAddressDataTable)(base.Tables["dtsStudentCompleteAddress"]));
            if ((this.tabledtsStudentCompleteAddress != null)) {
                this.tabledtsStudentCompleteAddress.InitVars();
            }
            this.tabledtsAcademicPrintFilter = ((dtsAcademicPrintFilterDataTable)(base.Tables["dtsAcademicPrintFilter"]));
            if ((this.tabledtsAcademicPrintFilter != null)) {
                this.tabledtsAcademicPrintFilter.InitVars();
            }
            this.tabledtsStudentPrintCheck = ((dtsStudentPrintCheckDataTable)(base.Tables["dtsStudentPrintCheck"]));
            if ((this.tabledtsStudentPrintCheck != null)) {
                this.tabledtsStudentPrintCheck.InitVars();
            }
            this.tabledtsStatistic1 = ((dtsStatistic1DataTable)(base.Tables["dtsStatistic1"]));
            if ((this.tabledtsStatistic1 != null)) {
                this.tabledtsStatistic1.InitVars();
            }
            this.tabledtsStudentCashStatus = ((dtsStudentCashStatusDataTable)(base.Tables["dtsStudentCashStatus"]));
            if ((this.tabledtsStudentCashStatus != null)) {
                this.tabledtsStudentCashStatus.InitVars();
            }
            this.tabledtsReportTmnCost = ((dtsReportTmnCostDataTable)(base.Tables["dtsReportTmnCost"]));
            if ((this.tabledtsReportTmnCost != null)) {
                this.tabledtsReportTmnCost.InitVars();
            }
            this.tabledtsReportGradeI = ((dtsReportGradeIDataTable)(base.Tables["dtsReportGradeI"]));
            if ((this.tabledtsReportGradeI != null)) {
                this.tabledtsReportGradeI.InitVars();
            }
            this.tabledtsStatistic2 = ((dtsStatistic2DataTable)(base.Tables["dtsStatistic2"]));
            if ((this.tabledtsStatistic2 != null)) {
                this.tabledtsStatistic2.InitVars();
            }
            this.tabledtsTmndate = ((dtsTmndateDataTable)(base.Tables["dtsTmndate"]));
            if ((this.tabledtsTmndate != null)) {
                this.tabledtsTmndate.InitVars();
            }
            this.tabledtsStdFinishAddress = ((dtsStdFinishAddressDataTable)(base.Tables["dtsStdFinishAddress"]));
            if ((this.tabledtsStdFinishAddress != null)) {
                this.tabledtsStdFinishAddress.InitVars();
            }
            this.tabledtsReportStatus = ((dtsReportStatusDataTable)(base.Tables["dtsReportStatus"]));
            if ((this.tabledtsReportStatus != null)) {
                this.tabledtsReportStatus.InitVars();
            }
            this.tabledtsCheckCurriCulumn = ((dtsCheckCurriCulumnDataTable)(base.Tables["dtsCheckCurriCulumn"]));
            if ((this.tabledtsCheckCurriCulumn != null)) {
                this.tabledtsCheckCurriCulumn.InitVars();
            }
            this.tabledtsReportTermComplete = ((dtsReportTermCompleteDataTable)(base.Tables["dtsReportTermComplete"]));
            if ((this.tabledtsReportTermComplete != null)) {
                this.tabledtsReportTermComplete.InitVars();
            }
            this.tabledtsReportOwn_TypeE = ((dtsReportOwn_TypeEDataTable)(base.Tables["dtsReportOwn_TypeE"]));
            if ((this.tabledtsReportOwn_TypeE != null)) {
                this.tabledtsReportOwn_TypeE.InitVars();
            }
            this.tabledtsReportGrade_W = ((dtsReportGrade_WDataTable)(base.Tables["dtsReportGrade_W"]));
            if ((this.tabledtsReportGrade_W != null)) {
                this.tabledtsReportGrade_W.InitVars();
            }
            this.tabledtsReportPassdate_Count = ((dtsReportPassdate_CountDataTable)(base.Tables["dtsReportPassdate_Count"]));
            if ((this.tabledtsReportPassdate_Count != null)) {
                this.tabledtsReportPassdate_Count.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "dtsReport";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/dtsReport.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabledtsfrmReportRegisterPerTerm = new dtsfrmReportRegisterPerTermDataTable();
            base.Tables.Add(this.tabledtsfrmReportRegisterPerTerm);
            this.tabledtsStudentFinish2 = new dtsStudentFinish2DataTable();
            base.Tables.Add(this.tabledtsStudentFinish2);
            this.tabledtsRptGradeConfrinByRegistra = new dtsRptGradeConfrinByRegistraDataTable();
            base.Tables.Add(this.tabledtsRptGradeConfrinByRegistra);
            this.tabledtsGradeReportTermAndYear = new dtsGradeReportTermAndYearDataTable();
            base.Tables.Add(this.tabledtsGradeReportTermAndYear);
            this.tabledtsStudentFinish3 = new dtsStudentFinish3DataTable();
            base.Tables.Add(this.tabledtsStudentFinish3);
            this.tabledtsStudentFinish4 = new dtsStudentFinish4DataTable();
            base.Tables.Add(this.tabledtsStudentFinish4);
            this.tabledtsStudentComplete = new dtsStudentCompleteDataTable();
            base.Tables.Add(this.tabledtsStudentComplete);
            this.tabledtsStudentCompleteAddress = new dtsStudentCompleteAddressDataTable();
            base.Tables.Add(this.tabledtsStudentCompleteAddress);
            this.tabledtsAcademicPrintFilter = new dtsAcademicPrintFilterDataTable();
            base.Tables.Add(this.tabledtsAcademicPrintFilter);
            this.tabledtsStudentPrintCheck = new dtsStudentPrintCheckDataTable();
            base.Tables.Add(this.tabledtsStudentPrintCheck);
            this.tabledtsStatistic1 = new dtsStatistic1DataTable();
            base.Tables.Add(this.tabledtsStatistic1);
            this.tabledtsStudentCashStatus = new dtsStudentCashStatusDataTable();
            base.Tables.Add(this.tabledtsStudentCashStatus);
            this.tabledtsReportTmnCost = new dtsReportTmnCostDataTable();
            base.Tables.Add(this.tabledtsReportTmnCost);
            this.tabledtsReportGradeI = new dtsReportGradeIDataTable();
            base.Tables.Add(this.tabledtsReportGradeI);
            this.tabledtsStatistic2 = new dtsStatistic2DataTable();
            base.Tables.Add(this.tabledtsStatistic2);
            this.tabledtsTmndate = new dtsTmndateDataTable();
            base.Tables.Add(this.tabledtsTmndate);
            this.tabledtsStdFinishAddress = new dtsStdFinishAddressDataTable();
            base.Tables.Add(this.tabledtsStdFinishAddress);
            this.tabledtsReportStatus = new dtsReportStatusDataTable();
            base.Tables.Add(this.tabledtsReportStatus);
            this.tabledtsCheckCurriCulumn = new dtsCheckCurriCulumnDataTable();
            base.Tables.Add(this.tabledtsCheckCurriCulumn);
            this.tabledtsReportTermComplete = new dtsReportTermCompleteDataTable();
            base.Tables.Add(this.tabledtsReportTermComplete);
            this.tabledtsReportOwn_TypeE = new dtsReportOwn_TypeEDataTable();
            base.Tables.Add(this.tabledtsReportOwn_TypeE);
            this.tabledtsReportGrade_W = new dtsReportGrade_WDataTable();
            base.Tables.Add(this.tabledtsReportGrade_W);
            this.tabledtsReportPassdate_Count = new dtsReportPassdate_CountDataTable();
            base.Tables.Add(this.tabledtsReportPassdate_Count);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsfrmReportRegisterPerTermDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnstdid;
            private global::System.Data.DataColumn columnstdname;
            private global::System.Data.DataColumn columnaccno;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsfrmReportRegisterPerTermDataTable() {
                this.TableName = "dtsfrmReportRegisterPerTerm";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdidColumn { get { return this.columnstdid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdnameColumn { get { return this.columnstdname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn accnoColumn { get { return this.columnaccno; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsfrmReportRegisterPerTermRow this[int index] {
                get {
                    return ((dtsfrmReportRegisterPerTermRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnstdid = base.Columns["stdid"];
                this.columnstdname = base.Columns["stdname"];
                this.columnaccno = base.Columns["accno"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnstdid = base.Columns.Add("stdid", typeof(string));
                this.columnstdname = base.Columns.Add("stdname", typeof(string));
                this.columnaccno = base.Columns.Add("accno", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsfrmReportRegisterPerTermRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsfrmReportRegisterPerTermRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsStudentFinish2DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnstdid;
            private global::System.Data.DataColumn columnstdname;
            private global::System.Data.DataColumn columncredit;
            private global::System.Data.DataColumn columngpa;
            private global::System.Data.DataColumn columnbdate;
            private global::System.Data.DataColumn columnmajor;
            private global::System.Data.DataColumn columntmndate;
            private global::System.Data.DataColumn columnstatus1;
            private global::System.Data.DataColumn columnstatus2;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsStudentFinish2DataTable() {
                this.TableName = "dtsStudentFinish2";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdidColumn { get { return this.columnstdid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdnameColumn { get { return this.columnstdname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn creditColumn { get { return this.columncredit; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gpaColumn { get { return this.columngpa; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bdateColumn { get { return this.columnbdate; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn majorColumn { get { return this.columnmajor; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tmndateColumn { get { return this.columntmndate; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn status1Column { get { return this.columnstatus1; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn status2Column { get { return this.columnstatus2; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsStudentFinish2Row this[int index] {
                get {
                    return ((dtsStudentFinish2Row)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnstdid = base.Columns["stdid"];
                this.columnstdname = base.Columns["stdname"];
                this.columncredit = base.Columns["credit"];
                this.columngpa = base.Columns["gpa"];
                this.columnbdate = base.Columns["bdate"];
                this.columnmajor = base.Columns["major"];
                this.columntmndate = base.Columns["tmndate"];
                this.columnstatus1 = base.Columns["status1"];
                this.columnstatus2 = base.Columns["status2"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnstdid = base.Columns.Add("stdid", typeof(string));
                this.columnstdname = base.Columns.Add("stdname", typeof(string));
                this.columncredit = base.Columns.Add("credit", typeof(string));
                this.columngpa = base.Columns.Add("gpa", typeof(string));
                this.columnbdate = base.Columns.Add("bdate", typeof(string));
                this.columnmajor = base.Columns.Add("major", typeof(string));
                this.columntmndate = base.Columns.Add("tmndate", typeof(string));
                this.columnstatus1 = base.Columns.Add("status1", typeof(string));
                this.columnstatus2 = base.Columns.Add("status2", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsStudentFinish2Row(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsStudentFinish2Row);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsRptGradeConfrinByRegistraDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnterm;
            private global::System.Data.DataColumn columnsubject;
            private global::System.Data.DataColumn columnsection;
            private global::System.Data.DataColumn columnteacher;
            private global::System.Data.DataColumn columnfaculty;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsRptGradeConfrinByRegistraDataTable() {
                this.TableName = "dtsRptGradeConfrinByRegistra";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn termColumn { get { return this.columnterm; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subjectColumn { get { return this.columnsubject; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sectionColumn { get { return this.columnsection; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn teacherColumn { get { return this.columnteacher; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn facultyColumn { get { return this.columnfaculty; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsRptGradeConfrinByRegistraRow this[int index] {
                get {
                    return ((dtsRptGradeConfrinByRegistraRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnterm = base.Columns["term"];
                this.columnsubject = base.Columns["subject"];
                this.columnsection = base.Columns["section"];
                this.columnteacher = base.Columns["teacher"];
                this.columnfaculty = base.Columns["faculty"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnterm = base.Columns.Add("term", typeof(string));
                this.columnsubject = base.Columns.Add("subject", typeof(string));
                this.columnsection = base.Columns.Add("section", typeof(string));
                this.columnteacher = base.Columns.Add("teacher", typeof(string));
                this.columnfaculty = base.Columns.Add("faculty", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsRptGradeConfrinByRegistraRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsRptGradeConfrinByRegistraRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsGradeReportTermAndYearDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnterm;
            private global::System.Data.DataColumn columnsubjcode;
            private global::System.Data.DataColumn columnsubjname1;
            private global::System.Data.DataColumn columnsubjgroup;
            private global::System.Data.DataColumn columncredit;
            private global::System.Data.DataColumn columngrade;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsGradeReportTermAndYearDataTable() {
                this.TableName = "dtsGradeReportTermAndYear";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn termColumn { get { return this.columnterm; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subjcodeColumn { get { return this.columnsubjcode; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subjname1Column { get { return this.columnsubjname1; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subjgroupColumn { get { return this.columnsubjgroup; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn creditColumn { get { return this.columncredit; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gradeColumn { get { return this.columngrade; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsGradeReportTermAndYearRow this[int index] {
                get {
                    return ((dtsGradeReportTermAndYearRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnterm = base.Columns["term"];
                this.columnsubjcode = base.Columns["subjcode"];
                this.columnsubjname1 = base.Columns["subjname1"];
                this.columnsubjgroup = base.Columns["subjgroup"];
                this.columncredit = base.Columns["credit"];
                this.columngrade = base.Columns["grade"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnterm = base.Columns.Add("term", typeof(string));
                this.columnsubjcode = base.Columns.Add("subjcode", typeof(string));
                this.columnsubjname1 = base.Columns.Add("subjname1", typeof(string));
                this.columnsubjgroup = base.Columns.Add("subjgroup", typeof(string));
                this.columncredit = base.Columns.Add("credit", typeof(string));
                this.columngrade = base.Columns.Add("grade", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsGradeReportTermAndYearRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsGradeReportTermAndYearRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsStudentFinish3DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columngradueate;
            private global::System.Data.DataColumn columnmajor;
            private global::System.Data.DataColumn columnnum;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsStudentFinish3DataTable() {
                this.TableName = "dtsStudentFinish3";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gradueateColumn { get { return this.columngradueate; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn majorColumn { get { return this.columnmajor; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn numColumn { get { return this.columnnum; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsStudentFinish3Row this[int index] {
                get {
                    return ((dtsStudentFinish3Row)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columngradueate = base.Columns["gradueate"];
                this.columnmajor = base.Columns["major"];
                this.columnnum = base.Columns["num"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columngradueate = base.Columns.Add("gradueate", typeof(string));
                this.columnmajor = base.Columns.Add("major", typeof(string));
                this.columnnum = base.Columns.Add("num", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsStudentFinish3Row(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsStudentFinish3Row);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsStudentFinish4DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columngradueate;
            private global::System.Data.DataColumn columnstatus;
            private global::System.Data.DataColumn columnnum;
            private global::System.Data.DataColumn columnM;
            private global::System.Data.DataColumn columnF;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsStudentFinish4DataTable() {
                this.TableName = "dtsStudentFinish4";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gradueateColumn { get { return this.columngradueate; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statusColumn { get { return this.columnstatus; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn numColumn { get { return this.columnnum; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MColumn { get { return this.columnM; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FColumn { get { return this.columnF; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsStudentFinish4Row this[int index] {
                get {
                    return ((dtsStudentFinish4Row)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columngradueate = base.Columns["gradueate"];
                this.columnstatus = base.Columns["status"];
                this.columnnum = base.Columns["num"];
                this.columnM = base.Columns["M"];
                this.columnF = base.Columns["F"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columngradueate = base.Columns.Add("gradueate", typeof(string));
                this.columnstatus = base.Columns.Add("status", typeof(string));
                this.columnnum = base.Columns.Add("num", typeof(int));
                this.columnM = base.Columns.Add("M", typeof(string));
                this.columnF = base.Columns.Add("F", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsStudentFinish4Row(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsStudentFinish4Row);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsStudentCompleteDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnstdid;
            private global::System.Data.DataColumn columnstdname;
            private global::System.Data.DataColumn columnbdate;
            private global::System.Data.DataColumn columnGPA;
            private global::System.Data.DataColumn columnsttsFull;
            private global::System.Data.DataColumn columnmajor;
            private global::System.Data.DataColumn columncredit;
            private global::System.Data.DataColumn columnstatus;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsStudentCompleteDataTable() {
                this.TableName = "dtsStudentComplete";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdidColumn { get { return this.columnstdid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdnameColumn { get { return this.columnstdname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bdateColumn { get { return this.columnbdate; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPAColumn { get { return this.columnGPA; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sttsFullColumn { get { return this.columnsttsFull; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn majorColumn { get { return this.columnmajor; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn creditColumn { get { return this.columncredit; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statusColumn { get { return this.columnstatus; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsStudentCompleteRow this[int index] {
                get {
                    return ((dtsStudentCompleteRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnstdid = base.Columns["stdid"];
                this.columnstdname = base.Columns["stdname"];
                this.columnbdate = base.Columns["bdate"];
                this.columnGPA = base.Columns["GPA"];
                this.columnsttsFull = base.Columns["sttsFull"];
                this.columnmajor = base.Columns["major"];
                this.columncredit = base.Columns["credit"];
                this.columnstatus = base.Columns["status"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnstdid = base.Columns.Add("stdid", typeof(string));
                this.columnstdname = base.Columns.Add("stdname", typeof(string));
                this.columnbdate = base.Columns.Add("bdate", typeof(string));
                this.columnGPA = base.Columns.Add("GPA", typeof(string));
                this.columnsttsFull = base.Columns.Add("sttsFull", typeof(string));
                this.columnmajor = base.Columns.Add("major", typeof(string));
                this.columncredit = base.Columns.Add("credit", typeof(string));
                this.columnstatus = base.Columns.Add("status", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsStudentCompleteRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsStudentCompleteRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsStudentCompleteAddressDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnstdid;
            private global::System.Data.DataColumn columnstdname;
            private global::System.Data.DataColumn columnmajor;
            private global::System.Data.DataColumn columnaddress;
            private global::System.Data.DataColumn columnstu_group;
            private global::System.Data.DataColumn columnidcard;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsStudentCompleteAddressDataTable() {
                this.TableName = "dtsStudentCompleteAddress";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdidColumn { get { return this.columnstdid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdnameColumn { get { return this.columnstdname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn majorColumn { get { return this.columnmajor; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn addressColumn { get { return this.columnaddress; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stu_groupColumn { get { return this.columnstu_group; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idcardColumn { get { return this.columnidcard; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsStudentCompleteAddressRow this[int index] {
                get {
                    return ((dtsStudentCompleteAddressRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnstdid = base.Columns["stdid"];
                this.columnstdname = base.Columns["stdname"];
                this.columnmajor = base.Columns["major"];
                this.columnaddress = base.Columns["address"];
                this.columnstu_group = base.Columns["stu_group"];
                this.columnidcard = base.Columns["idcard"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnstdid = base.Columns.Add("stdid", typeof(string));
                this.columnstdname = base.Columns.Add("stdname", typeof(string));
                this.columnmajor = base.Columns.Add("major", typeof(string));
                this.columnaddress = base.Columns.Add("address", typeof(string));
                this.columnstu_group = base.Columns.Add("stu_group", typeof(string));
                this.columnidcard = base.Columns.Add("idcard", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsStudentCompleteAddressRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsStudentCompleteAddressRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsAcademicPrintFilterDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnstdid;
            private global::System.Data.DataColumn columnstdname;
            private global::System.Data.DataColumn columnstts;
            private global::System.Data.DataColumn columngrade;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsAcademicPrintFilterDataTable() {
                this.TableName = "dtsAcademicPrintFilter";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdidColumn { get { return this.columnstdid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdnameColumn { get { return this.columnstdname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sttsColumn { get { return this.columnstts; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gradeColumn { get { return this.columngrade; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsAcademicPrintFilterRow this[int index] {
                get {
                    return ((dtsAcademicPrintFilterRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnstdid = base.Columns["stdid"];
                this.columnstdname = base.Columns["stdname"];
                this.columnstts = base.Columns["stts"];
                this.columngrade = base.Columns["grade"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnstdid = base.Columns.Add("stdid", typeof(string));
                this.columnstdname = base.Columns.Add("stdname", typeof(string));
                this.columnstts = base.Columns.Add("stts", typeof(string));
                this.columngrade = base.Columns.Add("grade", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsAcademicPrintFilterRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsAcademicPrintFilterRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsStudentPrintCheckDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnstdid;
            private global::System.Data.DataColumn columnnameth;
            private global::System.Data.DataColumn columnnameeng;
            private global::System.Data.DataColumn columnolded;
            private global::System.Data.DataColumn columnbirthdate;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsStudentPrintCheckDataTable() {
                this.TableName = "dtsStudentPrintCheck";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdidColumn { get { return this.columnstdid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn namethColumn { get { return this.columnnameth; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameengColumn { get { return this.columnnameeng; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn oldedColumn { get { return this.columnolded; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn birthdateColumn { get { return this.columnbirthdate; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsStudentPrintCheckRow this[int index] {
                get {
                    return ((dtsStudentPrintCheckRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnstdid = base.Columns["stdid"];
                this.columnnameth = base.Columns["nameth"];
                this.columnnameeng = base.Columns["nameeng"];
                this.columnolded = base.Columns["olded"];
                this.columnbirthdate = base.Columns["birthdate"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnstdid = base.Columns.Add("stdid", typeof(string));
                this.columnnameth = base.Columns.Add("nameth", typeof(string));
                this.columnnameeng = base.Columns.Add("nameeng", typeof(string));
                this.columnolded = base.Columns.Add("olded", typeof(string));
                this.columnbirthdate = base.Columns.Add("birthdate", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsStudentPrintCheckRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsStudentPrintCheckRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsStatistic1DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnid_group;
            private global::System.Data.DataColumn columndetail;
            private global::System.Data.DataColumn columnm;
            private global::System.Data.DataColumn columnf;
            private global::System.Data.DataColumn columntotalStd;
            private global::System.Data.DataColumn columnmajor;
            private global::System.Data.DataColumn columncountregis;
            private global::System.Data.DataColumn columncountstat;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsStatistic1DataTable() {
                this.TableName = "dtsStatistic1";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_groupColumn { get { return this.columnid_group; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn detailColumn { get { return this.columndetail; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mColumn { get { return this.columnm; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fColumn { get { return this.columnf; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn totalStdColumn { get { return this.columntotalStd; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn majorColumn { get { return this.columnmajor; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn countregisColumn { get { return this.columncountregis; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn countstatColumn { get { return this.columncountstat; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsStatistic1Row this[int index] {
                get {
                    return ((dtsStatistic1Row)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid_group = base.Columns["id_group"];
                this.columndetail = base.Columns["detail"];
                this.columnm = base.Columns["m"];
                this.columnf = base.Columns["f"];
                this.columntotalStd = base.Columns["totalStd"];
                this.columnmajor = base.Columns["major"];
                this.columncountregis = base.Columns["countregis"];
                this.columncountstat = base.Columns["countstat"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid_group = base.Columns.Add("id_group", typeof(string));
                this.columndetail = base.Columns.Add("detail", typeof(string));
                this.columnm = base.Columns.Add("m", typeof(int));
                this.columnf = base.Columns.Add("f", typeof(int));
                this.columntotalStd = base.Columns.Add("totalStd", typeof(int));
                this.columnmajor = base.Columns.Add("major", typeof(string));
                this.columncountregis = base.Columns.Add("countregis", typeof(int));
                this.columncountstat = base.Columns.Add("countstat", typeof(int));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsStatistic1Row(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsStatistic1Row);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsStudentCashStatusDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnid_no;
            private global::System.Data.DataColumn columnstdgroup;
            private global::System.Data.DataColumn columnstdname;
            private global::System.Data.DataColumn columnaccno;
            private global::System.Data.DataColumn columnaccdate;
            private global::System.Data.DataColumn columntotal;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsStudentCashStatusDataTable() {
                this.TableName = "dtsStudentCashStatus";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_noColumn { get { return this.columnid_no; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdgroupColumn { get { return this.columnstdgroup; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdnameColumn { get { return this.columnstdname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn accnoColumn { get { return this.columnaccno; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn accdateColumn { get { return this.columnaccdate; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn totalColumn { get { return this.columntotal; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsStudentCashStatusRow this[int index] {
                get {
                    return ((dtsStudentCashStatusRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid_no = base.Columns["id_no"];
                this.columnstdgroup = base.Columns["stdgroup"];
                this.columnstdname = base.Columns["stdname"];
                this.columnaccno = base.Columns["accno"];
                this.columnaccdate = base.Columns["accdate"];
                this.columntotal = base.Columns["total"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid_no = base.Columns.Add("id_no", typeof(string));
                this.columnstdgroup = base.Columns.Add("stdgroup", typeof(string));
                this.columnstdname = base.Columns.Add("stdname", typeof(string));
                this.columnaccno = base.Columns.Add("accno", typeof(string));
                this.columnaccdate = base.Columns.Add("accdate", typeof(string));
                this.columntotal = base.Columns.Add("total", typeof(decimal));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsStudentCashStatusRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsStudentCashStatusRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsReportTmnCostDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnid_no;
            private global::System.Data.DataColumn columnstdname;
            private global::System.Data.DataColumn columnstdgroup;
            private global::System.Data.DataColumn columnstdtype;
            private global::System.Data.DataColumn columnaccno;
            private global::System.Data.DataColumn columncdate;
            private global::System.Data.DataColumn columncost;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsReportTmnCostDataTable() {
                this.TableName = "dtsReportTmnCost";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_noColumn { get { return this.columnid_no; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdnameColumn { get { return this.columnstdname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdgroupColumn { get { return this.columnstdgroup; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdtypeColumn { get { return this.columnstdtype; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn accnoColumn { get { return this.columnaccno; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cdateColumn { get { return this.columncdate; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn costColumn { get { return this.columncost; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsReportTmnCostRow this[int index] {
                get {
                    return ((dtsReportTmnCostRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid_no = base.Columns["id_no"];
                this.columnstdname = base.Columns["stdname"];
                this.columnstdgroup = base.Columns["stdgroup"];
                this.columnstdtype = base.Columns["stdtype"];
                this.columnaccno = base.Columns["accno"];
                this.columncdate = base.Columns["cdate"];
                this.columncost = base.Columns["cost"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid_no = base.Columns.Add("id_no", typeof(string));
                this.columnstdname = base.Columns.Add("stdname", typeof(string));
                this.columnstdgroup = base.Columns.Add("stdgroup", typeof(string));
                this.columnstdtype = base.Columns.Add("stdtype", typeof(string));
                this.columnaccno = base.Columns.Add("accno", typeof(string));
                this.columncdate = base.Columns.Add("cdate", typeof(string));
                this.columncost = base.Columns.Add("cost", typeof(decimal));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsReportTmnCostRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsReportTmnCostRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsReportGradeIDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnstdid;
            private global::System.Data.DataColumn columnstdname;
            private global::System.Data.DataColumn columnstdgroup;
            private global::System.Data.DataColumn columngrade;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsReportGradeIDataTable() {
                this.TableName = "dtsReportGradeI";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdidColumn { get { return this.columnstdid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdnameColumn { get { return this.columnstdname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdgroupColumn { get { return this.columnstdgroup; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gradeColumn { get { return this.columngrade; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsReportGradeIRow this[int index] {
                get {
                    return ((dtsReportGradeIRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnstdid = base.Columns["stdid"];
                this.columnstdname = base.Columns["stdname"];
                this.columnstdgroup = base.Columns["stdgroup"];
                this.columngrade = base.Columns["grade"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnstdid = base.Columns.Add("stdid", typeof(string));
                this.columnstdname = base.Columns.Add("stdname", typeof(string));
                this.columnstdgroup = base.Columns.Add("stdgroup", typeof(string));
                this.columngrade = base.Columns.Add("grade", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsReportGradeIRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsReportGradeIRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsStatistic2DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnid_group;
            private global::System.Data.DataColumn columndetail;
            private global::System.Data.DataColumn columnm;
            private global::System.Data.DataColumn columnf;
            private global::System.Data.DataColumn columntotalStd;
            private global::System.Data.DataColumn columnmajor;
            private global::System.Data.DataColumn columntea_sname;
            private global::System.Data.DataColumn columnstuin;
            private global::System.Data.DataColumn columnstuend;
            private global::System.Data.DataColumn columnid_faculty;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsStatistic2DataTable() {
                this.TableName = "dtsStatistic2";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_groupColumn { get { return this.columnid_group; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn detailColumn { get { return this.columndetail; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mColumn { get { return this.columnm; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fColumn { get { return this.columnf; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn totalStdColumn { get { return this.columntotalStd; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn majorColumn { get { return this.columnmajor; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tea_snameColumn { get { return this.columntea_sname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stuinColumn { get { return this.columnstuin; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stuendColumn { get { return this.columnstuend; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_facultyColumn { get { return this.columnid_faculty; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsStatistic2Row this[int index] {
                get {
                    return ((dtsStatistic2Row)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid_group = base.Columns["id_group"];
                this.columndetail = base.Columns["detail"];
                this.columnm = base.Columns["m"];
                this.columnf = base.Columns["f"];
                this.columntotalStd = base.Columns["totalStd"];
                this.columnmajor = base.Columns["major"];
                this.columntea_sname = base.Columns["tea_sname"];
                this.columnstuin = base.Columns["stuin"];
                this.columnstuend = base.Columns["stuend"];
                this.columnid_faculty = base.Columns["id_faculty"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid_group = base.Columns.Add("id_group", typeof(string));
                this.columndetail = base.Columns.Add("detail", typeof(string));
                this.columnm = base.Columns.Add("m", typeof(int));
                this.columnf = base.Columns.Add("f", typeof(int));
                this.columntotalStd = base.Columns.Add("totalStd", typeof(int));
                this.columnmajor = base.Columns.Add("major", typeof(string));
                this.columntea_sname = base.Columns.Add("tea_sname", typeof(string));
                this.columnstuin = base.Columns.Add("stuin", typeof(string));
                this.columnstuend = base.Columns.Add("stuend", typeof(string));
                this.columnid_faculty = base.Columns.Add("id_faculty", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsStatistic2Row(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsStatistic2Row);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsTmndateDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columntmndate;
            private global::System.Data.DataColumn columnprograme;
            private global::System.Data.DataColumn columnfaculty;
            private global::System.Data.DataColumn columnsex;
            private global::System.Data.DataColumn columnlevel;
            private global::System.Data.DataColumn columntypename;
            private global::System.Data.DataColumn columnpname;
            private global::System.Data.DataColumn columnname;
            private global::System.Data.DataColumn columnlname;
            private global::System.Data.DataColumn columnid_no;
            private global::System.Data.DataColumn columndetail;
            private global::System.Data.DataColumn columnstatus;
            private global::System.Data.DataColumn columnstatusname;
            private global::System.Data.DataColumn columngrade;
            private global::System.Data.DataColumn columnaddress;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsTmndateDataTable() {
                this.TableName = "dtsTmndate";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tmndateColumn { get { return this.columntmndate; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn programeColumn { get { return this.columnprograme; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn facultyColumn { get { return this.columnfaculty; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sexColumn { get { return this.columnsex; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn levelColumn { get { return this.columnlevel; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn typenameColumn { get { return this.columntypename; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn pnameColumn { get { return this.columnpname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn { get { return this.columnname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn lnameColumn { get { return this.columnlname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_noColumn { get { return this.columnid_no; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn detailColumn { get { return this.columndetail; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statusColumn { get { return this.columnstatus; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statusnameColumn { get { return this.columnstatusname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gradeColumn { get { return this.columngrade; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn addressColumn { get { return this.columnaddress; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsTmndateRow this[int index] {
                get {
                    return ((dtsTmndateRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columntmndate = base.Columns["tmndate"];
                this.columnprograme = base.Columns["programe"];
                this.columnfaculty = base.Columns["faculty"];
                this.columnsex = base.Columns["sex"];
                this.columnlevel = base.Columns["level"];
                this.columntypename = base.Columns["typename"];
                this.columnpname = base.Columns["pname"];
                this.columnname = base.Columns["name"];
                this.columnlname = base.Columns["lname"];
                this.columnid_no = base.Columns["id_no"];
                this.columndetail = base.Columns["detail"];
                this.columnstatus = base.Columns["status"];
                this.columnstatusname = base.Columns["statusname"];
                this.columngrade = base.Columns["grade"];
                this.columnaddress = base.Columns["address"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columntmndate = base.Columns.Add("tmndate", typeof(string));
                this.columnprograme = base.Columns.Add("programe", typeof(string));
                this.columnfaculty = base.Columns.Add("faculty", typeof(string));
                this.columnsex = base.Columns.Add("sex", typeof(string));
                this.columnlevel = base.Columns.Add("level", typeof(string));
                this.columntypename = base.Columns.Add("typename", typeof(string));
                this.columnpname = base.Columns.Add("pname", typeof(string));
                this.columnname = base.Columns.Add("name", typeof(string));
                this.columnlname = base.Columns.Add("lname", typeof(string));
                this.columnid_no = base.Columns.Add("id_no", typeof(string));
                this.columndetail = base.Columns.Add("detail", typeof(string));
                this.columnstatus = base.Columns.Add("status", typeof(string));
                this.columnstatusname = base.Columns.Add("statusname", typeof(string));
                this.columngrade = base.Columns.Add("grade", typeof(string));
                this.columnaddress = base.Columns.Add("address", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsTmndateRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsTmndateRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsStdFinishAddressDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnid_no;
            private global::System.Data.DataColumn columnStdName;
            private global::System.Data.DataColumn columnAddress;
            private global::System.Data.DataColumn columnolded_tname;
            private global::System.Data.DataColumn columnSchool;
            private global::System.Data.DataColumn columnbdate;
            private global::System.Data.DataColumn columnadmdate;
            private global::System.Data.DataColumn columntel;
            private global::System.Data.DataColumn columnstatus_name;
            private global::System.Data.DataColumn columnprg_tname;
            private global::System.Data.DataColumn columnTotCredit;
            private global::System.Data.DataColumn columnGPA;
            private global::System.Data.DataColumn columnremark;
            private global::System.Data.DataColumn columnstatus2;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsStdFinishAddressDataTable() {
                this.TableName = "dtsStdFinishAddress";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_noColumn { get { return this.columnid_no; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn StdNameColumn { get { return this.columnStdName; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AddressColumn { get { return this.columnAddress; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn olded_tnameColumn { get { return this.columnolded_tname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn SchoolColumn { get { return this.columnSchool; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bdateColumn { get { return this.columnbdate; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn admdateColumn { get { return this.columnadmdate; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn telColumn { get { return this.columntel; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn status_nameColumn { get { return this.columnstatus_name; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn prg_tnameColumn { get { return this.columnprg_tname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TotCreditColumn { get { return this.columnTotCredit; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPAColumn { get { return this.columnGPA; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn remarkColumn { get { return this.columnremark; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn status2Column { get { return this.columnstatus2; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsStdFinishAddressRow this[int index] {
                get {
                    return ((dtsStdFinishAddressRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid_no = base.Columns["id_no"];
                this.columnStdName = base.Columns["StdName"];
                this.columnAddress = base.Columns["Address"];
                this.columnolded_tname = base.Columns["olded_tname"];
                this.columnSchool = base.Columns["School"];
                this.columnbdate = base.Columns["bdate"];
                this.columnadmdate = base.Columns["admdate"];
                this.columntel = base.Columns["tel"];
                this.columnstatus_name = base.Columns["status_name"];
                this.columnprg_tname = base.Columns["prg_tname"];
                this.columnTotCredit = base.Columns["TotCredit"];
                this.columnGPA = base.Columns["GPA"];
                this.columnremark = base.Columns["remark"];
                this.columnstatus2 = base.Columns["status2"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid_no = base.Columns.Add("id_no", typeof(string));
                this.columnStdName = base.Columns.Add("StdName", typeof(string));
                this.columnAddress = base.Columns.Add("Address", typeof(string));
                this.columnolded_tname = base.Columns.Add("olded_tname", typeof(string));
                this.columnSchool = base.Columns.Add("School", typeof(string));
                this.columnbdate = base.Columns.Add("bdate", typeof(string));
                this.columnadmdate = base.Columns.Add("admdate", typeof(string));
                this.columntel = base.Columns.Add("tel", typeof(string));
                this.columnstatus_name = base.Columns.Add("status_name", typeof(string));
                this.columnprg_tname = base.Columns.Add("prg_tname", typeof(string));
                this.columnTotCredit = base.Columns.Add("TotCredit", typeof(string));
                this.columnGPA = base.Columns.Add("GPA", typeof(string));
                this.columnremark = base.Columns.Add("remark", typeof(string));
                this.columnstatus2 = base.Columns.Add("status2", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsStdFinishAddressRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsStdFinishAddressRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsReportStatusDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnid_no;
            private global::System.Data.DataColumn columnid_group;
            private global::System.Data.DataColumn columnname;
            private global::System.Data.DataColumn columnmajor;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsReportStatusDataTable() {
                this.TableName = "dtsReportStatus";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_noColumn { get { return this.columnid_no; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_groupColumn { get { return this.columnid_group; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn { get { return this.columnname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn majorColumn { get { return this.columnmajor; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsReportStatusRow this[int index] {
                get {
                    return ((dtsReportStatusRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid_no = base.Columns["id_no"];
                this.columnid_group = base.Columns["id_group"];
                this.columnname = base.Columns["name"];
                this.columnmajor = base.Columns["major"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid_no = base.Columns.Add("id_no", typeof(string));
                this.columnid_group = base.Columns.Add("id_group", typeof(string));
                this.columnname = base.Columns.Add("name", typeof(string));
                this.columnmajor = base.Columns.Add("major", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsReportStatusRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsReportStatusRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsCheckCurriCulumnDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnid_no;
            private global::System.Data.DataColumn columnname;
            private global::System.Data.DataColumn columng_not;
            private global::System.Data.DataColumn columncr_lvl;
            private global::System.Data.DataColumn columngpa;
            private global::System.Data.DataColumn columnok;
            private global::System.Data.DataColumn columnid_group;
            private global::System.Data.DataColumn columncredit;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsCheckCurriCulumnDataTable() {
                this.TableName = "dtsCheckCurriCulumn";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_noColumn { get { return this.columnid_no; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn { get { return this.columnname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn g_notColumn { get { return this.columng_not; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cr_lvlColumn { get { return this.columncr_lvl; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gpaColumn { get { return this.columngpa; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn okColumn { get { return this.columnok; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_groupColumn { get { return this.columnid_group; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn creditColumn { get { return this.columncredit; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsCheckCurriCulumnRow this[int index] {
                get {
                    return ((dtsCheckCurriCulumnRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid_no = base.Columns["id_no"];
                this.columnname = base.Columns["name"];
                this.columng_not = base.Columns["g_not"];
                this.columncr_lvl = base.Columns["cr_lvl"];
                this.columngpa = base.Columns["gpa"];
                this.columnok = base.Columns["ok"];
                this.columnid_group = base.Columns["id_group"];
                this.columncredit = base.Columns["credit"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid_no = base.Columns.Add("id_no", typeof(string));
                this.columnname = base.Columns.Add("name", typeof(string));
                this.columng_not = base.Columns.Add("g_not", typeof(string));
                this.columncr_lvl = base.Columns.Add("cr_lvl", typeof(string));
                this.columngpa = base.Columns.Add("gpa", typeof(string));
                this.columnok = base.Columns.Add("ok", typeof(string));
                this.columnid_group = base.Columns.Add("id_group", typeof(string));
                this.columncredit = base.Columns.Add("credit", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsCheckCurriCulumnRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsCheckCurriCulumnRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsReportTermCompleteDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnid_group;
            private global::System.Data.DataColumn columndetail;
            private global::System.Data.DataColumn columnteacher;
            private global::System.Data.DataColumn columnmajor;
            private global::System.Data.DataColumn columnfaculty;
            private global::System.Data.DataColumn columnterm_in;
            private global::System.Data.DataColumn columnterm_out;
            private global::System.Data.DataColumn columnm;
            private global::System.Data.DataColumn columnf;
            private global::System.Data.DataColumn columntotal;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsReportTermCompleteDataTable() {
                this.TableName = "dtsReportTermComplete";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_groupColumn { get { return this.columnid_group; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn detailColumn { get { return this.columndetail; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn teacherColumn { get { return this.columnteacher; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn majorColumn { get { return this.columnmajor; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn facultyColumn { get { return this.columnfaculty; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn term_inColumn { get { return this.columnterm_in; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn term_outColumn { get { return this.columnterm_out; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn mColumn { get { return this.columnm; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fColumn { get { return this.columnf; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn totalColumn { get { return this.columntotal; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsReportTermCompleteRow this[int index] {
                get {
                    return ((dtsReportTermCompleteRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid_group = base.Columns["id_group"];
                this.columndetail = base.Columns["detail"];
                this.columnteacher = base.Columns["teacher"];
                this.columnmajor = base.Columns["major"];
                this.columnfaculty = base.Columns["faculty"];
                this.columnterm_in = base.Columns["term_in"];
                this.columnterm_out = base.Columns["term_out"];
                this.columnm = base.Columns["m"];
                this.columnf = base.Columns["f"];
                this.columntotal = base.Columns["total"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid_group = base.Columns.Add("id_group", typeof(string));
                this.columndetail = base.Columns.Add("detail", typeof(string));
                this.columnteacher = base.Columns.Add("teacher", typeof(string));
                this.columnmajor = base.Columns.Add("major", typeof(string));
                this.columnfaculty = base.Columns.Add("faculty", typeof(string));
                this.columnterm_in = base.Columns.Add("term_in", typeof(string));
                this.columnterm_out = base.Columns.Add("term_out", typeof(string));
                this.columnm = base.Columns.Add("m", typeof(decimal));
                this.columnf = base.Columns.Add("f", typeof(decimal));
                this.columntotal = base.Columns.Add("total", typeof(decimal));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsReportTermCompleteRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsReportTermCompleteRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsReportOwn_TypeEDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnid_no;
            private global::System.Data.DataColumn columnid_group;
            private global::System.Data.DataColumn columnstdname;
            private global::System.Data.DataColumn columnmajor;
            private global::System.Data.DataColumn columnsubjcode;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsReportOwn_TypeEDataTable() {
                this.TableName = "dtsReportOwn_TypeE";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_noColumn { get { return this.columnid_no; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_groupColumn { get { return this.columnid_group; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdnameColumn { get { return this.columnstdname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn majorColumn { get { return this.columnmajor; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subjcodeColumn { get { return this.columnsubjcode; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsReportOwn_TypeERow this[int index] {
                get {
                    return ((dtsReportOwn_TypeERow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnid_no = base.Columns["id_no"];
                this.columnid_group = base.Columns["id_group"];
                this.columnstdname = base.Columns["stdname"];
                this.columnmajor = base.Columns["major"];
                this.columnsubjcode = base.Columns["subjcode"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid_no = base.Columns.Add("id_no", typeof(string));
                this.columnid_group = base.Columns.Add("id_group", typeof(string));
                this.columnstdname = base.Columns.Add("stdname", typeof(string));
                this.columnmajor = base.Columns.Add("major", typeof(string));
                this.columnsubjcode = base.Columns.Add("subjcode", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsReportOwn_TypeERow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsReportOwn_TypeERow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsReportGrade_WDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnstdid;
            private global::System.Data.DataColumn columnstdgroup;
            private global::System.Data.DataColumn columnstdname;
            private global::System.Data.DataColumn columnmajor;
            private global::System.Data.DataColumn columnsubject;
            private global::System.Data.DataColumn columnsect;
            private global::System.Data.DataColumn columngrade;
            private global::System.Data.DataColumn columnuser;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsReportGrade_WDataTable() {
                this.TableName = "dtsReportGrade_W";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdidColumn { get { return this.columnstdid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdgroupColumn { get { return this.columnstdgroup; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdnameColumn { get { return this.columnstdname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn majorColumn { get { return this.columnmajor; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subjectColumn { get { return this.columnsubject; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sectColumn { get { return this.columnsect; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gradeColumn { get { return this.columngrade; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn userColumn { get { return this.columnuser; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsReportGrade_WRow this[int index] {
                get {
                    return ((dtsReportGrade_WRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnstdid = base.Columns["stdid"];
                this.columnstdgroup = base.Columns["stdgroup"];
                this.columnstdname = base.Columns["stdname"];
                this.columnmajor = base.Columns["major"];
                this.columnsubject = base.Columns["subject"];
                this.columnsect = base.Columns["sect"];
                this.columngrade = base.Columns["grade"];
                this.columnuser = base.Columns["user"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnstdid = base.Columns.Add("stdid", typeof(string));
                this.columnstdgroup = base.Columns.Add("stdgroup", typeof(string));
                this.columnstdname = base.Columns.Add("stdname", typeof(string));
                this.columnmajor = base.Columns.Add("major", typeof(string));
                this.columnsubject = base.Columns.Add("subject", typeof(string));
                this.columnsect = base.Columns.Add("sect", typeof(string));
                this.columngrade = base.Columns.Add("grade", typeof(string));
                this.columnuser = base.Columns.Add("user", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsReportGrade_WRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsReportGrade_WRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsReportPassdate_CountDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnYearComplete;
            private global::System.Data.DataColumn columnCountStd3_A;
            private global::System.Data.DataColumn columnCountStd3_B;
            private global::System.Data.DataColumn columnCountStd3_C;
            private global::System.Data.DataColumn columnCountStd5_A;
            private global::System.Data.DataColumn columnCountStd5_B;
            private global::System.Data.DataColumn columnCountStd5_C;
            private global::System.Data.DataColumn columnCountStd4_A;
            private global::System.Data.DataColumn columnCountStd4_B;
            private global::System.Data.DataColumn columnCountStd4_C;
            private global::System.Data.DataColumn columnCountStdP_A;
            private global::System.Data.DataColumn columnCountStdP_B;
            private global::System.Data.DataColumn columnCountStdP_C;
            private global::System.Data.DataColumn columnCountStd8_A;
            private global::System.Data.DataColumn columnCountStd8_B;
            private global::System.Data.DataColumn columnCountStd8_C;
            private global::System.Data.DataColumn columnCountStdJ_A;
            private global::System.Data.DataColumn columnCountStdJ_B;
            private global::System.Data.DataColumn columnCountStdJ_C;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsReportPassdate_CountDataTable() {
                this.TableName = "dtsReportPassdate_Count";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn YearCompleteColumn { get { return this.columnYearComplete; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountStd3_AColumn { get { return this.columnCountStd3_A; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountStd3_BColumn { get { return this.columnCountStd3_B; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountStd3_CColumn { get { return this.columnCountStd3_C; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountStd5_AColumn { get { return this.columnCountStd5_A; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountStd5_BColumn { get { return this.columnCountStd5_B; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountStd5_CColumn { get { return this.columnCountStd5_C; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountStd4_AColumn { get { return this.columnCountStd4_A; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountStd4_BColumn { get { return this.columnCountStd4_B; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountStd4_CColumn { get { return this.columnCountStd4_C; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountStdP_AColumn { get { return this.columnCountStdP_A; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountStdP_BColumn { get { return this.columnCountStdP_B; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountStdP_CColumn { get { return this.columnCountStdP_C; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountStd8_AColumn { get { return this.columnCountStd8_A; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountStd8_BColumn { get { return this.columnCountStd8_B; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountStd8_CColumn { get { return this.columnCountStd8_C; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountStdJ_AColumn { get { return this.columnCountStdJ_A; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountStdJ_BColumn { get { return this.columnCountStdJ_B; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CountStdJ_CColumn { get { return this.columnCountStdJ_C; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsReportPassdate_CountRow this[int index] {
                get {
                    return ((dtsReportPassdate_CountRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnYearComplete = base.Columns["YearComplete"];
                this.columnCountStd3_A = base.Columns["CountStd3_A"];
                this.columnCountStd3_B = base.Columns["CountStd3_B"];
                this.columnCountStd3_C = base.Columns["CountStd3_C"];
                this.columnCountStd5_A = base.Columns["CountStd5_A"];
                this.columnCountStd5_B = base.Columns["CountStd5_B"];
                this.columnCountStd5_C = base.Columns["CountStd5_C"];
                this.columnCountStd4_A = base.Columns["CountStd4_A"];
                this.columnCountStd4_B = base.Columns["CountStd4_B"];
                this.columnCountStd4_C = base.Columns["CountStd4_C"];
                this.columnCountStdP_A = base.Columns["CountStdP_A"];
                this.columnCountStdP_B = base.Columns["CountStdP_B"];
                this.columnCountStdP_C = base.Columns["CountStdP_C"];
                this.columnCountStd8_A = base.Columns["CountStd8_A"];
                this.columnCountStd8_B = base.Columns["CountStd8_B"];
                this.columnCountStd8_C = base.Columns["CountStd8_C"];
                this.columnCountStdJ_A = base.Columns["CountStdJ_A"];
                this.columnCountStdJ_B = base.Columns["CountStdJ_B"];
                this.columnCountStdJ_C = base.Columns["CountStdJ_C"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnYearComplete = base.Columns.Add("YearComplete", typeof(string));
                this.columnCountStd3_A = base.Columns.Add("CountStd3_A", typeof(decimal));
                this.columnCountStd3_B = base.Columns.Add("CountStd3_B", typeof(decimal));
                this.columnCountStd3_C = base.Columns.Add("CountStd3_C", typeof(decimal));
                this.columnCountStd5_A = base.Columns.Add("CountStd5_A", typeof(decimal));
                this.columnCountStd5_B = base.Columns.Add("CountStd5_B", typeof(decimal));
                this.columnCountStd5_C = base.Columns.Add("CountStd5_C", typeof(decimal));
                this.columnCountStd4_A = base.Columns.Add("CountStd4_A", typeof(decimal));
                this.columnCountStd4_B = base.Columns.Add("CountStd4_B", typeof(decimal));
                this.columnCountStd4_C = base.Columns.Add("CountStd4_C", typeof(decimal));
                this.columnCountStdP_A = base.Columns.Add("CountStdP_A", typeof(decimal));
                this.columnCountStdP_B = base.Columns.Add("CountStdP_B", typeof(decimal));
                this.columnCountStdP_C = base.Columns.Add("CountStdP_C", typeof(decimal));
                this.columnCountStd8_A = base.Columns.Add("CountStd8_A", typeof(decimal));
                this.columnCountStd8_B = base.Columns.Add("CountStd8_B", typeof(decimal));
                this.columnCountStd8_C = base.Columns.Add("CountStd8_C", typeof(decimal));
                this.columnCountStdJ_A = base.Columns.Add("CountStdJ_A", typeof(decimal));
                this.columnCountStdJ_B = base.Columns.Add("CountStdJ_B", typeof(decimal));
                this.columnCountStdJ_C = base.Columns.Add("CountStdJ_C", typeof(decimal));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsReportPassdate_CountRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsReportPassdate_CountRow);
            }
        }
    }
}

#pragma warning restore 1591
