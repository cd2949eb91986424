#pragma warning disable 1591

namespace PRIRINO {

    public partial class DataSet1 : global::System.Data.DataSet {

        private dtsRptFinanPayTypeDataTable tabledtsRptFinanPayType;
        private dtsPlanDataTable tabledtsPlan;
        private dtsTranscript1DataTable tabledtsTranscript1;
        private dtsRptFinanCancelBillDataTable tabledtsRptFinanCancelBill;
        private dtsTranscrip_Detail_GradeCal_GPA_PrintDataTable tabledtsTranscrip_Detail_GradeCal_GPA_Print;
        private dtsRptStudentRegisterDataTable tabledtsRptStudentRegister;
        private dtsTranscriptFullDataTable tabledtsTranscriptFull;
        private dtsTranscriptFullEngDataTable tabledtsTranscriptFullEng;
        private dtsTranscriptLicenceDataTable tabledtsTranscriptLicence;
        private dtsReservPrintDataTable tabledtsReservPrint;
        private dtsReservCheckDataTable tabledtsReservCheck;
        private StudentFromStuGroupDataTable tableStudentFromStuGroup;
        private dtsFinanReport1DataTable tabledtsFinanReport1;
        private dtsTablesPerFacultyDataTable tabledtsTablesPerFaculty;
        private dtsStudentFinishDataTable tabledtsStudentFinish;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DataSet1() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsRptFinanPayTypeDataTable dtsRptFinanPayType {
            get {
                return this.tabledtsRptFinanPayType;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsPlanDataTable dtsPlan {
            get {
                return this.tabledtsPlan;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsTranscript1DataTable dtsTranscript1 {
            get {
                return this.tabledtsTranscript1;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsRptFinanCancelBillDataTable dtsRptFinanCancelBill {
            get {
                return this.tabledtsRptFinanCancelBill;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsTranscrip_Detail_GradeCal_GPA_PrintDataTable dtsTranscrip_Detail_GradeCal_GPA_Print {
            get {
                return this.tabledtsTranscrip_Detail_GradeCal_GPA_Print;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsRptStudentRegisterDataTable dtsRptStudentRegister {
            get {
                return this.tabledtsRptStudentRegister;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsTranscriptFullDataTable dtsTranscriptFull {
            get {
                return this.tabledtsTranscriptFull;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsTranscriptFullEngDataTable dtsTranscriptFullEng {
            get {
                return this.tabledtsTranscriptFullEng;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsTranscriptLicenceDataTable dtsTranscriptLicence {
            get {
                return this.tabledtsTranscriptLicence;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsReservPrintDataTable dtsReservPrint {
            get {
                return this.tabledtsReservPrint;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsReservCheckDataTable dtsReservCheck {
            get {
                return this.tabledtsReservCheck;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public StudentFromStuGroupDataTable StudentFromStuGroup {
            get {
                return this.tableStudentFromStuGroup;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsFinanReport1DataTable dtsFinanReport1 {
            get {
                return this.tabledtsFinanReport1;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsTablesPerFacultyDataTable dtsTablesPerFaculty {
            get {
                return this.tabledtsTablesPerFaculty;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public dtsStudentFinishDataTable dtsStudentFinish {
            get {
                return this.tabledtsStudentFinish;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DataSet1 cln = ((DataSet1)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tabledtsRptFinanPayType = ((dtsRptFinanPayTypeDataTable)(base.Tables["dtsRptFinanPayType"]));
            if ((this.tabledtsRptFinanPayType != null)) {
                this.tabledtsRptFinanPayType.InitVars();
            }
            this.tabledtsPlan = ((dtsPlanDataTable)(base.Tables["dtsPlan"]));
            if ((this.tabledtsPlan != null)) {
                this.tabledtsPlan.InitVars();
            }
            this.tabledtsTranscript1 = ((dtsTranscript1DataTable)(base.Tables["dtsTranscript1"]));
            if ((this.tabledtsTranscript1 != null)) {
                this.tabledtsTranscript1.InitVars();
            }
            this.tabledtsRptFinanCancelBill = ((dtsRptFinanCancelBillDataTable)(base.Tables["dtsRptFinanCancelBill"]));
            if ((this.tabledtsRptFinanCancelBill != null)) {
                this.tabledtsRptFinanCancelBill.InitVars();
            }
            this.tabledtsTranscrip_Detail_GradeCal_GPA_Print = ((dtsTranscrip_Detail_GradeCal_GPA_PrintDataTable)(base.Tables["dtsTranscrip_Detail_GradeCal_GPA_Print"]));
            if ((this.tabledtsTranscrip_Detail_GradeCal_GPA_Print != null)) {
                this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.InitVars();
            }
            this.tabledtsRptStudentRegister = ((dtsRptStudentRegisterDataTable)(base.Tables["dtsRptStudentRegister"]));
            if ((this.tabledtsRptStudentRegister != null)) {
                this.tabledtsRptStudentRegister.InitVars();
            }
            this.tabledtsTranscriptFull = ((dtsTranscriptFullDataTable)(base.Tables["dtsTranscriptFull"]));
            if ((this.tabledtsTranscriptFull != null)) {
                this.tabledtsTranscriptFull.InitVars();
            }
            this.tabledtsTranscriptFullEng = ((dtsTranscriptFullEngDataTable)(base.Tables["dtsTranscriptFullEng"]));
            if ((this.tabledtsTranscriptFullEng != null)) {
                this.tabledtsTranscriptFullEng.InitVars();
            }
            this.tabledtsTranscriptLicence = ((dtsTranscriptLicenceDataTable)(base.Tables["dtsTranscriptLicence"]));
            if ((this.tabledtsTranscriptLicence != null)) {
                this.tabledtsTranscriptLicence.InitVars();
            }
            this.tabledtsReservPrint = ((dtsReservPrintDataTable)(base.Tables["dtsReservPrint"]));
            this.tabledtsReservCheck = ((dtsReservCheckDataTable)(base.Tables["dtsReservCheck"]));
            this.tableStudentFromStuGroup = ((StudentFromStuGroupDataTable)(base.Tables["StudentFromStuGroup"]));
            this.tabledtsFinanReport1 = ((dtsFinanReport1DataTable)(base.Tables["dtsFinanReport1"]));
            this.tabledtsTablesPerFaculty = ((dtsTablesPerFacultyDataTable)(base.Tables["dtsTablesPerFaculty"]));
            this.tabledtsStudentFinish = ((dtsStudentFinishDataTable)(base.Tables["dtsStudentFinish"]));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DataSet1";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DataSet1.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;
            this.tabledtsRptFinanPayType = new dtsRptFinanPayTypeDataTable();
            base.Tables.Add(this.tabledtsRptFinanPayType);
            this.tabledtsPlan = new dtsPlanDataTable();
            base.Tables.Add(this.tabledtsPlan);
            this.tabledtsTranscript1 = new dtsTranscript1DataTable();
            base.Tables.Add(this.tabledtsTranscript1);
            this.tabledtsRptFinanCancelBill = new dtsRptFinanCancelBillDataTable();
            base.Tables.Add(this.tabledtsRptFinanCancelBill);
            this.tabledtsTranscrip_Detail_GradeCal_GPA_Print = new dtsTranscrip_Detail_GradeCal_GPA_PrintDataTable();
            base.Tables.Add(this.tabledtsTranscrip_Detail_GradeCal_GPA_Print);
            this.tabledtsRptStudentRegister = new dtsRptStudentRegisterDataTable();
            base.Tables.Add(this.tabledtsRptStudentRegister);
            this.tabledtsTranscriptFull = new dtsTranscriptFullDataTable();
            base.Tables.Add(this.tabledtsTranscriptFull);
            this.tabledtsTranscriptFullEng = new dtsTranscriptFullEngDataTable();
            base.Tables.Add(this.tabledtsTranscriptFullEng);
            this.tabledtsTranscriptLicence = new dtsTranscriptLicenceDataTable();
            base.Tables.Add(this.tabledtsTranscriptLicence);
            this.tabledtsReservPrint = new dtsReservPrintDataTable();
            base.Tables.Add(this.tabledtsReservPrint);
            this.tabledtsReservCheck = new dtsReservCheckDataTable();
            base.Tables.Add(this.tabledtsReservCheck);
            this.tableStudentFromStuGroup = new StudentFromStuGroupDataTable();
            base.Tables.Add(this.tableStudentFromStuGroup);
            this.tabledtsFinanReport1 = new dtsFinanReport1DataTable();
            base.Tables.Add(this.tabledtsFinanReport1);
            this.tabledtsTablesPerFaculty = new dtsTablesPerFacultyDataTable();
            base.Tables.Add(this.tabledtsTablesPerFaculty);
            this.tabledtsStudentFinish = new dtsStudentFinishDataTable();
            base.Tables.Add(this.tabledtsStudentFinish);
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsRptFinanPayTypeDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnaccno;
            private global::System.Data.DataColumn columnstdid;
            private global::System.Data.DataColumn columnname;
            private global::System.Data.DataColumn columntotal;
            private global::System.Data.DataColumn columnfund;
            private global::System.Data.DataColumn columndr;
            private global::System.Data.DataColumn columncr;
            private global::System.Data.DataColumn columnfine;
            private global::System.Data.DataColumn columnidcard;
            private global::System.Data.DataColumn columnterm;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsRptFinanPayTypeDataTable() {
                this.TableName = "dtsRptFinanPayType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn accnoColumn { get { return this.columnaccno; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdidColumn { get { return this.columnstdid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn { get { return this.columnname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn totalColumn { get { return this.columntotal; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fundColumn { get { return this.columnfund; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn drColumn { get { return this.columndr; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn crColumn { get { return this.columncr; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fineColumn { get { return this.columnfine; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idcardColumn { get { return this.columnidcard; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn termColumn { get { return this.columnterm; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsRptFinanPayTypeRow this[int index] {
                get {
                    return ((dtsRptFinanPayTypeRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnaccno = base.Columns["accno"];
                this.columnstdid = base.Columns["stdid"];
                this.columnname = base.Columns["name"];
                this.columntotal = base.Columns["total"];
                this.columnfund = base.Columns["fund"];
                this.columndr = base.Columns["dr"];
                this.columncr = base.Columns["cr"];
                this.columnfine = base.Columns["fine"];
                this.columnidcard = base.Columns["idcard"];
                this.columnterm = base.Columns["term"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnaccno = base.Columns.Add("accno", typeof(string));
                this.columnstdid = base.Columns.Add("stdid", typeof(string));
                this.columnname = base.Columns.Add("name", typeof(string));
                this.columntotal = base.Columns.Add("total", typeof(decimal));
                this.columnfund = base.Columns.Add("fund", typeof(decimal));
                this.columndr = base.Columns.Add("dr", typeof(decimal));
                this.columncr = base.Columns.Add("cr", typeof(decimal));
                this.columnfine = base.Columns.Add("fine", typeof(string));
                this.columnidcard = base.Columns.Add("idcard", typeof(string));
                this.columnterm = base.Columns.Add("term", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsRptFinanPayTypeRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsRptFinanPayTypeRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsPlanDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnterm;
            private global::System.Data.DataColumn columnsubjgroup;
            private global::System.Data.DataColumn columnsubjcode;
            private global::System.Data.DataColumn columnsubjname;
            private global::System.Data.DataColumn columncreditall;
            private global::System.Data.DataColumn columncredit;
            private global::System.Data.DataColumn columnt_p;
            private global::System.Data.DataColumn columnidsubjgroup;
            private global::System.Data.DataColumn columnNo;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsPlanDataTable() {
                this.TableName = "dtsPlan";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn termColumn { get { return this.columnterm; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subjgroupColumn { get { return this.columnsubjgroup; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subjcodeColumn { get { return this.columnsubjcode; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subjnameColumn { get { return this.columnsubjname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn creditallColumn { get { return this.columncreditall; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn creditColumn { get { return this.columncredit; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn t_pColumn { get { return this.columnt_p; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn idsubjgroupColumn { get { return this.columnidsubjgroup; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoColumn { get { return this.columnNo; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsPlanRow this[int index] {
                get {
                    return ((dtsPlanRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnterm = base.Columns["term"];
                this.columnsubjgroup = base.Columns["subjgroup"];
                this.columnsubjcode = base.Columns["subjcode"];
                this.columnsubjname = base.Columns["subjname"];
                this.columncreditall = base.Columns["creditall"];
                this.columncredit = base.Columns["credit"];
                this.columnt_p = base.Columns["t_p"];
                this.columnidsubjgroup = base.Columns["idsubjgroup"];
                this.columnNo = base.Columns["No"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnterm = base.Columns.Add("term", typeof(string));
                this.columnsubjgroup = base.Columns.Add("subjgroup", typeof(string));
                this.columnsubjcode = base.Columns.Add("subjcode", typeof(string));
                this.columnsubjname = base.Columns.Add("subjname", typeof(string));
                this.columncreditall = base.Columns.Add("creditall", typeof(string));
                this.columncredit = base.Columns.Add("credit", typeof(int));
                this.columnt_p = base.Columns.Add("t_p", typeof(int));
                this.columnidsubjgroup = base.Columns.Add("idsubjgroup", typeof(string));
                this.columnNo = base.Columns.Add("No", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsPlanRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsPlanRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsTranscript1DataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnsubjgroup;
            private global::System.Data.DataColumn columnterm;
            private global::System.Data.DataColumn columnsubjcode;
            private global::System.Data.DataColumn columnsubjname;
            private global::System.Data.DataColumn columnteacher;
            private global::System.Data.DataColumn columncredit;
            private global::System.Data.DataColumn columngrade;
            private global::System.Data.DataColumn columnNo;
            private global::System.Data.DataColumn columnmark;
            private global::System.Data.DataColumn columnmarknull;
            private global::System.Data.DataColumn columngradeMark;
            private global::System.Data.DataColumn columnfailMark;
            private global::System.Data.DataColumn columnmarkOE;
            private global::System.Data.DataColumn columnsection;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsTranscript1DataTable() {
                this.TableName = "dtsTranscript1";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subjgroupColumn { get { return this.columnsubjgroup; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn termColumn { get { return this.columnterm; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subjcodeColumn { get { return this.columnsubjcode; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subjnameColumn { get { return this.columnsubjname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn teacherColumn { get { return this.columnteacher; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn creditColumn { get { return this.columncredit; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gradeColumn { get { return this.columngrade; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NoColumn { get { return this.columnNo; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn markColumn { get { return this.columnmark; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn marknullColumn { get { return this.columnmarknull; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gradeMarkColumn { get { return this.columngradeMark; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn failMarkColumn { get { return this.columnfailMark; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn markOEColumn { get { return this.columnmarkOE; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn sectionColumn { get { return this.columnsection; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsTranscript1Row this[int index] {
                get {
                    return ((dtsTranscript1Row)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnsubjgroup = base.Columns["subjgroup"];
                this.columnterm = base.Columns["term"];
                this.columnsubjcode = base.Columns["subjcode"];
                this.columnsubjname = base.Columns["subjname"];
                this.columnteacher = base.Columns["teacher"];
                this.columncredit = base.Columns["credit"];
                this.columngrade = base.Columns["grade"];
                this.columnNo = base.Columns["No"];
                this.columnmark = base.Columns["mark"];
                this.columnmarknull = base.Columns["marknull"];
                this.columngradeMark = base.Columns["gradeMark"];
                this.columnfailMark = base.Columns["failMark"];
                this.columnmarkOE = base.Columns["markOE"];
                this.columnsection = base.Columns["section"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnsubjgroup = base.Columns.Add("subjgroup", typeof(string));
                this.columnterm = base.Columns.Add("term", typeof(string));
                this.columnsubjcode = base.Columns.Add("subjcode", typeof(string));
                this.columnsubjname = base.Columns.Add("subjname", typeof(string));
                this.columnteacher = base.Columns.Add("teacher", typeof(string));
                this.columncredit = base.Columns.Add("credit", typeof(string));
                this.columngrade = base.Columns.Add("grade", typeof(string));
                this.columnNo = base.Columns.Add("No", typeof(string));
                this.columnmark = base.Columns.Add("mark", typeof(string));
                this.columnmarknull = base.Columns.Add("marknull", typeof(string));
                this.columngradeMark = base.Columns.Add("gradeMark", typeof(string));
                this.columnfailMark = base.Columns.Add("failMark", typeof(string));
                this.columnmarkOE = base.Columns.Add("markOE", typeof(string));
                this.columnsection = base.Columns.Add("section", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsTranscript1Row(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsTranscript1Row);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsRptFinanCancelBillDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnpos;
            private global::System.Data.DataColumn columnaccno;
            private global::System.Data.DataColumn columnstdid;
            private global::System.Data.DataColumn columnfullname;
            private global::System.Data.DataColumn columntotal;
            private global::System.Data.DataColumn columncashwhere;
            private global::System.Data.DataColumn columnuser;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsRptFinanCancelBillDataTable() {
                this.TableName = "dtsRptFinanCancelBill";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn posColumn { get { return this.columnpos; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn accnoColumn { get { return this.columnaccno; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn stdidColumn { get { return this.columnstdid; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn fullnameColumn { get { return this.columnfullname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn totalColumn { get { return this.columntotal; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn cashwhereColumn { get { return this.columncashwhere; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn userColumn { get { return this.columnuser; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsRptFinanCancelBillRow this[int index] {
                get {
                    return ((dtsRptFinanCancelBillRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnpos = base.Columns["pos"];
                this.columnaccno = base.Columns["accno"];
                this.columnstdid = base.Columns["stdid"];
                this.columnfullname = base.Columns["fullname"];
                this.columntotal = base.Columns["total"];
                this.columncashwhere = base.Columns["cashwhere"];
                this.columnuser = base.Columns["user"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnpos = base.Columns.Add("pos", typeof(string));
                this.columnaccno = base.Columns.Add("accno", typeof(string));
                this.columnstdid = base.Columns.Add("stdid", typeof(string));
                this.columnfullname = base.Columns.Add("fullname", typeof(string));
                this.columntotal = base.Columns.Add("total", typeof(decimal));
                this.columncashwhere = base.Columns.Add("cashwhere", typeof(string));
                this.columnuser = base.Columns.Add("user", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsRptFinanCancelBillRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsRptFinanCancelBillRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsTranscrip_Detail_GradeCal_GPA_PrintDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnstd_id;
            private global::System.Data.DataColumn columnname;
            private global::System.Data.DataColumn columnsubj_null;
            private global::System.Data.DataColumn columnolded;
            private global::System.Data.DataColumn columnbdate;
            private global::System.Data.DataColumn columncredit;
            private global::System.Data.DataColumn columncreditcal;
            private global::System.Data.DataColumn columnGPA;
            private global::System.Data.DataColumn columnstatus;
            private global::System.Data.DataColumn columnGPAMark;
            private global::System.Data.DataColumn columntmndate;
            private global::System.Data.DataColumn columnTransFlag;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsTranscrip_Detail_GradeCal_GPA_PrintDataTable() {
                this.TableName = "dtsTranscrip_Detail_GradeCal_GPA_Print";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn std_idColumn { get { return this.columnstd_id; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn nameColumn { get { return this.columnname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subj_nullColumn { get { return this.columnsubj_null; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn oldedColumn { get { return this.columnolded; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn bdateColumn { get { return this.columnbdate; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn creditColumn { get { return this.columncredit; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn creditcalColumn { get { return this.columncreditcal; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPAColumn { get { return this.columnGPA; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn statusColumn { get { return this.columnstatus; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn GPAMarkColumn { get { return this.columnGPAMark; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn tmndateColumn { get { return this.columntmndate; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn TransFlagColumn { get { return this.columnTransFlag; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsTranscrip_Detail_GradeCal_GPA_PrintRow this[int index] {
                get {
                    return ((dtsTranscrip_Detail_GradeCal_GPA_PrintRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnstd_id = base.Columns["std_id"];
                this.columnname = base.Columns["name"];
                this.columnsubj_null = base.Columns["subj_null"];
                this.columnolded = base.Columns["olded"];
                this.columnbdate = base.Columns["bdate"];
                this.columncredit = base.Columns["credit"];
                this.columncreditcal = base.Columns["creditcal"];
                this.columnGPA = base.Columns["GPA"];
                this.columnstatus = base.Columns["status"];
                this.columnGPAMark = base.Columns["GPAMark"];
                this.columntmndate = base.Columns["tmndate"];
                this.columnTransFlag = base.Columns["TransFlag"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnstd_id = base.Columns.Add("std_id", typeof(string));
                this.columnname = base.Columns.Add("name", typeof(string));
                this.columnsubj_null = base.Columns.Add("subj_null", typeof(string));
                this.columnolded = base.Columns.Add("olded", typeof(string));
                this.columnbdate = base.Columns.Add("bdate", typeof(string));
                this.columncredit = base.Columns.Add("credit", typeof(string));
                this.columncreditcal = base.Columns.Add("creditcal", typeof(string));
                this.columnGPA = base.Columns.Add("GPA", typeof(string));
                this.columnstatus = base.Columns.Add("status", typeof(string));
                this.columnGPAMark = base.Columns.Add("GPAMark", typeof(string));
                this.columntmndate = base.Columns.Add("tmndate", typeof(string));
                this.columnTransFlag = base.Columns.Add("TransFlag", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsTranscrip_Detail_GradeCal_GPA_PrintRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsTranscrip_Detail_GradeCal_GPA_PrintRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsRptStudentRegisterDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnstd_id;
            private global::System.Data.DataColumn columnid_group;
            private global::System.Data.DataColumn columndetail;
            private global::System.Data.DataColumn columnstd_name;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsRptStudentRegisterDataTable() {
                this.TableName = "dtsRptStudentRegister";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn std_idColumn { get { return this.columnstd_id; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn id_groupColumn { get { return this.columnid_group; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn detailColumn { get { return this.columndetail; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn std_nameColumn { get { return this.columnstd_name; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsRptStudentRegisterRow this[int index] {
                get {
                    return ((dtsRptStudentRegisterRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnstd_id = base.Columns["std_id"];
                this.columnid_group = base.Columns["id_group"];
                this.columndetail = base.Columns["detail"];
                this.columnstd_name = base.Columns["std_name"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnstd_id = base.Columns.Add("std_id", typeof(string));
                this.columnid_group = base.Columns.Add("id_group", typeof(string));
                this.columndetail = base.Columns.Add("detail", typeof(string));
                this.columnstd_name = base.Columns.Add("std_name", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsRptStudentRegisterRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsRptStudentRegisterRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsTranscriptFullDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnsubjgroup;
            private global::System.Data.DataColumn columnsubjname1;
            private global::System.Data.DataColumn columnsubjname2;
            private global::System.Data.DataColumn columncredit;
            private global::System.Data.DataColumn columngrade;
            private global::System.Data.DataColumn columnterm;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsTranscriptFullDataTable() {
                this.TableName = "dtsTranscriptFull";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subjgroupColumn { get { return this.columnsubjgroup; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subjname1Column { get { return this.columnsubjname1; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subjname2Column { get { return this.columnsubjname2; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn creditColumn { get { return this.columncredit; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gradeColumn { get { return this.columngrade; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn termColumn { get { return this.columnterm; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsTranscriptFullRow this[int index] {
                get {
                    return ((dtsTranscriptFullRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnsubjgroup = base.Columns["subjgroup"];
                this.columnsubjname1 = base.Columns["subjname1"];
                this.columnsubjname2 = base.Columns["subjname2"];
                this.columncredit = base.Columns["credit"];
                this.columngrade = base.Columns["grade"];
                this.columnterm = base.Columns["term"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnsubjgroup = base.Columns.Add("subjgroup", typeof(string));
                this.columnsubjname1 = base.Columns.Add("subjname1", typeof(string));
                this.columnsubjname2 = base.Columns.Add("subjname2", typeof(string));
                this.columncredit = base.Columns.Add("credit", typeof(string));
                this.columngrade = base.Columns.Add("grade", typeof(string));
                this.columnterm = base.Columns.Add("term", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsTranscriptFullRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsTranscriptFullRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsTranscriptFullEngDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnsubjgroup;
            private global::System.Data.DataColumn columnsubjname1;
            private global::System.Data.DataColumn columnsubjname2;
            private global::System.Data.DataColumn columncredit;
            private global::System.Data.DataColumn columngrade;
            private global::System.Data.DataColumn columnterm;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsTranscriptFullEngDataTable() {
                this.TableName = "dtsTranscriptFullEng";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subjgroupColumn { get { return this.columnsubjgroup; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subjname1Column { get { return this.columnsubjname1; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subjname2Column { get { return this.columnsubjname2; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn creditColumn { get { return this.columncredit; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gradeColumn { get { return this.columngrade; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn termColumn { get { return this.columnterm; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsTranscriptFullEngRow this[int index] {
                get {
                    return ((dtsTranscriptFullEngRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnsubjgroup = base.Columns["subjgroup"];
                this.columnsubjname1 = base.Columns["subjname1"];
                this.columnsubjname2 = base.Columns["subjname2"];
                this.columncredit = base.Columns["credit"];
                this.columngrade = base.Columns["grade"];
                this.columnterm = base.Columns["term"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnsubjgroup = base.Columns.Add("subjgroup", typeof(string));
                this.columnsubjname1 = base.Columns.Add("subjname1", typeof(string));
                this.columnsubjname2 = base.Columns.Add("subjname2", typeof(string));
                this.columncredit = base.Columns.Add("credit", typeof(string));
                this.columngrade = base.Columns.Add("grade", typeof(string));
                this.columnterm = base.Columns.Add("term", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsTranscriptFullEngRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsTranscriptFullEngRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsTranscriptLicenceDataTable : global::System.Data.DataTable {
            private global::System.Data.DataColumn columnterm;
            private global::System.Data.DataColumn columnsubjcode;
            private global::System.Data.DataColumn columnsubjname;
            private global::System.Data.DataColumn columncredit;
            private global::System.Data.DataColumn columngrade;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsTranscriptLicenceDataTable() {
                this.TableName = "dtsTranscriptLicence";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn termColumn { get { return this.columnterm; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subjcodeColumn { get { return this.columnsubjcode; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn subjnameColumn { get { return this.columnsubjname; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn creditColumn { get { return this.columncredit; } }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn gradeColumn { get { return this.columngrade; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsTranscriptLicenceRow this[int index] {
                get {
                    return ((dtsTranscriptLicenceRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnterm = base.Columns["term"];
                this.columnsubjcode = base.Columns["subjcode"];
                this.columnsubjname = base.Columns["subjname"];
                this.columncredit = base.Columns["credit"];
                this.columngrade = base.Columns["grade"];
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnterm = base.Columns.Add("term", typeof(string));
                this.columnsubjcode = base.Columns.Add("subjcode", typeof(string));
                this.columnsubjname = base.Columns.Add("subjname", typeof(string));
                this.columncredit = base.Columns.Add("credit", typeof(string));
                this.columngrade = base.Columns.Add("grade", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsTranscriptLicenceRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsTranscriptLicenceRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsReservPrintDataTable : global::System.Data.DataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsReservPrintDataTable() {
                this.TableName = "dtsReservPrint";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsReservPrintRow this[int index] {
                get {
                    return ((dtsReservPrintRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                base.Columns.Add("subjcode", typeof(string));
                base.Columns.Add("section", typeof(string));
                base.Columns.Add("group_tname", typeof(string));
                base.Columns.Add("subjname1", typeof(string));
                base.Columns.Add("credit", typeof(string));
                base.Columns.Add("teacher1", typeof(string));
                base.Columns.Add("time", typeof(string));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsReservPrintRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsReservPrintRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsReservCheckDataTable : global::System.Data.DataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsReservCheckDataTable() {
                this.TableName = "dtsReservCheck";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsReservCheckRow this[int index] {
                get {
                    return ((dtsReservCheckRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new dtsReservCheckRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(dtsReservCheckRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class StudentFromStuGroupDataTable : global::System.Data.DataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StudentFromStuGroupDataTable() {
                this.TableName = "StudentFromStuGroup";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StudentFromStuGroupRow this[int index] {
                get {
                    return ((StudentFromStuGroupRow)(this.Rows[index]));
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new StudentFromStuGroupRow(builder);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(StudentFromStuGroupRow);
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsFinanReport1DataTable : global::System.Data.DataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsFinanReport1DataTable() {
                this.TableName = "dtsFinanReport1";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                base.Columns.Add("No", typeof(string));
                base.Columns.Add("accno", typeof(string));
                base.Columns.Add("id_no", typeof(string));
                base.Columns.Add("t_crd", typeof(double));
                base.Columns.Add("p_crd", typeof(double));
                base.Columns.Add("own", typeof(double));
                base.Columns.Add("expect", typeof(double));
                base.Columns.Add("ed_cost", typeof(double));
                base.Columns.Add("new_std", typeof(double));
                base.Columns.Add("hp_cost", typeof(double));
                base.Columns.Add("lib_cost", typeof(double));
                base.Columns.Add("sport_cost", typeof(double));
                base.Columns.Add("fee_cost", typeof(double));
                base.Columns.Add("act_cost", typeof(double));
                base.Columns.Add("std_card", typeof(double));
                base.Columns.Add("insure", typeof(double));
                base.Columns.Add("gen", typeof(double));
                base.Columns.Add("agent", typeof(double));
                base.Columns.Add("tmn_cost", typeof(double));
                base.Columns.Add("status", typeof(double));
                base.Columns.Add("fine", typeof(double));
                base.Columns.Add("dorm", typeof(double));
                base.Columns.Add("sheet", typeof(double));
                base.Columns.Add("etc", typeof(double));
                base.Columns.Add("toted_cost", typeof(double));
                base.Columns.Add("cashwhere", typeof(string));
                base.Columns.Add("newstudent", typeof(double));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsTablesPerFacultyDataTable : global::System.Data.DataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsTablesPerFacultyDataTable() {
                this.TableName = "dtsTablesPerFaculty";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                base.Columns.Add("subjcode", typeof(string));
                base.Columns.Add("subjname1", typeof(string));
                base.Columns.Add("crhr", typeof(string));
                base.Columns.Add("StdCount", typeof(string));
                base.Columns.Add("section", typeof(string));
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        public partial class dtsStudentFinishDataTable : global::System.Data.DataTable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsStudentFinishDataTable() {
                this.TableName = "dtsStudentFinish";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                base.Columns.Add("id_no", typeof(string));
                base.Columns.Add("stdFullName", typeof(string));
                base.Columns.Add("admdate", typeof(string));
                base.Columns.Add("creditminComplete", typeof(string));
                base.Columns.Add("SumCredit", typeof(string));
                base.Columns.Add("FieldAVG", typeof(string));
                base.Columns.Add("finish_type", typeof(string));
                base.Columns.Add("status", typeof(string));
                base.Columns.Add("prg_tname", typeof(string));
            }
        }

        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dtsRptFinanPayTypeRow : global::System.Data.DataRow {

            private dtsRptFinanPayTypeDataTable tabledtsRptFinanPayType;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsRptFinanPayTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsRptFinanPayType = ((dtsRptFinanPayTypeDataTable)(this.Table));
            }
        }

        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dtsTranscrip_Detail_GradeCal_GPA_PrintRow : global::System.Data.DataRow {

            private dtsTranscrip_Detail_GradeCal_GPA_PrintDataTable tabledtsTranscrip_Detail_GradeCal_GPA_Print;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsTranscrip_Detail_GradeCal_GPA_PrintRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsTranscrip_Detail_GradeCal_GPA_Print = ((dtsTranscrip_Detail_GradeCal_GPA_PrintDataTable)(this.Table));
            }
        }

        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtsReservPrintRow : global::System.Data.DataRow {

            private dtsReservPrintDataTable tabledtsReservPrint;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsReservPrintRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsReservPrint = ((dtsReservPrintDataTable)(this.Table));
            }
        }

        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtsReservCheckRow : global::System.Data.DataRow {

            private dtsReservCheckDataTable tabledtsReservCheck;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsReservCheckRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsReservCheck = ((dtsReservCheckDataTable)(this.Table));
            }
        }

        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class StudentFromStuGroupRow : global::System.Data.DataRow {

            private StudentFromStuGroupDataTable tableStudentFromStuGroup;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal StudentFromStuGroupRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableStudentFromStuGroup = ((StudentFromStuGroupDataTable)(this.Table));
            }
        }

        ///<summary>
        ///Row event argument class
        ///</summary>
        public partial class StudentFromStuGroupRowChangeEvent : global::System.EventArgs {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StudentFromStuGroupRowChangeEvent(StudentFromStuGroupRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StudentFromStuGroupRow Row {
                get {
                    return this.eventRow;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
    }
}

#pragma warning restore 1591
