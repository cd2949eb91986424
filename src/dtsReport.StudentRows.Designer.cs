namespace PRIRINO {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dtsReport : global::System.Data.DataSet {

        public partial class dtsStudentCompleteRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bdate {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentComplete.bdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bdate\' in table \'dtsStudentComplete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentComplete.bdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GPA {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentComplete.GPAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GPA\' in table \'dtsStudentComplete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentComplete.GPAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sttsFull {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentComplete.sttsFullColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sttsFull\' in table \'dtsStudentComplete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentComplete.sttsFullColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string major {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentComplete.majorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'major\' in table \'dtsStudentComplete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentComplete.majorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string credit {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentComplete.creditColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'credit\' in table \'dtsStudentComplete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentComplete.creditColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string status {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentComplete.statusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'status\' in table \'dtsStudentComplete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentComplete.statusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdidNull() {
                return this.IsNull(this.tabledtsStudentComplete.stdidColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstdidNull() {
                this[this.tabledtsStudentComplete.stdidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdnameNull() {
                return this.IsNull(this.tabledtsStudentComplete.stdnameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstdnameNull() {
                this[this.tabledtsStudentComplete.stdnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbdateNull() {
                return this.IsNull(this.tabledtsStudentComplete.bdateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbdateNull() {
                this[this.tabledtsStudentComplete.bdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGPANull() {
                return this.IsNull(this.tabledtsStudentComplete.GPAColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGPANull() {
                this[this.tabledtsStudentComplete.GPAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssttsFullNull() {
                return this.IsNull(this.tabledtsStudentComplete.sttsFullColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsttsFullNull() {
                this[this.tabledtsStudentComplete.sttsFullColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmajorNull() {
                return this.IsNull(this.tabledtsStudentComplete.majorColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmajorNull() {
                this[this.tabledtsStudentComplete.majorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscreditNull() {
                return this.IsNull(this.tabledtsStudentComplete.creditColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcreditNull() {
                this[this.tabledtsStudentComplete.creditColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstatusNull() {
                return this.IsNull(this.tabledtsStudentComplete.statusColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstatusNull() {
                this[this.tabledtsStudentComplete.statusColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsStudentCompleteAddressRow : global::System.Data.DataRow {
            
            private dtsStudentCompleteAddressDataTable tabledtsStudentCompleteAddress;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsStudentCompleteAddressRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsStudentCompleteAddress = ((dtsStudentCompleteAddressDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdid {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentCompleteAddress.stdidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdid\' in table \'dtsStudentCompleteAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentCompleteAddress.stdidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdname {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentCompleteAddress.stdnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdname\' in table \'dtsStudentCompleteAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentCompleteAddress.stdnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string major {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentCompleteAddress.majorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'major\' in table \'dtsStudentCompleteAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentCompleteAddress.majorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string address {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentCompleteAddress.addressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'address\' in table \'dtsStudentCompleteAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentCompleteAddress.addressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stu_group {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentCompleteAddress.stu_groupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stu_group\' in table \'dtsStudentCompleteAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentCompleteAddress.stu_groupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string idcard {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentCompleteAddress.idcardColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'idcard\' in table \'dtsStudentCompleteAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentCompleteAddress.idcardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdidNull() {
                return this.IsNull(this.tabledtsStudentCompleteAddress.stdidColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstdidNull() {
                this[this.tabledtsStudentCompleteAddress.stdidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdnameNull() {
                return this.IsNull(this.tabledtsStudentCompleteAddress.stdnameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstdnameNull() {
                this[this.tabledtsStudentCompleteAddress.stdnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmajorNull() {
                return this.IsNull(this.tabledtsStudentCompleteAddress.majorColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmajorNull() {
                this[this.tabledtsStudentCompleteAddress.majorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaddressNull() {
                return this.IsNull(this.tabledtsStudentCompleteAddress.addressColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaddressNull() {
                this[this.tabledtsStudentCompleteAddress.addressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstu_groupNull() {
                return this.IsNull(this.tabledtsStudentCompleteAddress.stu_groupColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstu_groupNull() {
                this[this.tabledtsStudentCompleteAddress.stu_groupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsidcardNull() {
                return this.IsNull(this.tabledtsStudentCompleteAddress.idcardColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetidcardNull() {
                this[this.tabledtsStudentCompleteAddress.idcardColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsAcademicPrintFilterRow : global::System.Data.DataRow {
            
            private dtsAcademicPrintFilterDataTable tabledtsAcademicPrintFilter;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsAcademicPrintFilterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsAcademicPrintFilter = ((dtsAcademicPrintFilterDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdid {
                get {
                    try {
                        return ((string)(this[this.tabledtsAcademicPrintFilter.stdidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdid\' in table \'dtsAcademicPrintFilter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsAcademicPrintFilter.stdidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdname {
                get {
                    try {
                        return ((string)(this[this.tabledtsAcademicPrintFilter.stdnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdname\' in table \'dtsAcademicPrintFilter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsAcademicPrintFilter.stdnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stts {
                get {
                    try {
                        return ((string)(this[this.tabledtsAcademicPrintFilter.sttsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stts\' in table \'dtsAcademicPrintFilter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsAcademicPrintFilter.sttsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string grade {
                get {
                    try {
                        return ((string)(this[this.tabledtsAcademicPrintFilter.gradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'grade\' in table \'dtsAcademicPrintFilter\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsAcademicPrintFilter.gradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdidNull() {
                return this.IsNull(this.tabledtsAcademicPrintFilter.stdidColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstdidNull() {
                this[this.tabledtsAcademicPrintFilter.stdidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdnameNull() {
                return this.IsNull(this.tabledtsAcademicPrintFilter.stdnameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstdnameNull() {
                this[this.tabledtsAcademicPrintFilter.stdnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssttsNull() {
                return this.IsNull(this.tabledtsAcademicPrintFilter.sttsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsttsNull() {
                this[this.tabledtsAcademicPrintFilter.sttsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgradeNull() {
                return this.IsNull(this.tabledtsAcademicPrintFilter.gradeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgradeNull() {
                this[this.tabledtsAcademicPrintFilter.gradeColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsStudentPrintCheckRow : global::System.Data.DataRow {
            
            private dtsStudentPrintCheckDataTable tabledtsStudentPrintCheck;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsStudentPrintCheckRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsStudentPrintCheck = ((dtsStudentPrintCheckDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdid {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentPrintCheck.stdidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdid\' in table \'dtsStudentPrintCheck\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentPrintCheck.stdidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nameth {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentPrintCheck.namethColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nameth\' in table \'dtsStudentPrintCheck\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentPrintCheck.namethColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string nameeng {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentPrintCheck.nameengColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'nameeng\' in table \'dtsStudentPrintCheck\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentPrintCheck.nameengColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string olded {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentPrintCheck.oldedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'olded\' in table \'dtsStudentPrintCheck\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentPrintCheck.oldedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string birthdate {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentPrintCheck.birthdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'birthdate\' in table \'dtsStudentPrintCheck\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentPrintCheck.birthdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdidNull() {
                return this.IsNull(this.tabledtsStudentPrintCheck.stdidColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstdidNull() {
                this[this.tabledtsStudentPrintCheck.stdidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnamethNull() {
                return this.IsNull(this.tabledtsStudentPrintCheck.namethColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnamethNull() {
                this[this.tabledtsStudentPrintCheck.namethColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnameengNull() {
                return this.IsNull(this.tabledtsStudentPrintCheck.nameengColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnameengNull() {
                this[this.tabledtsStudentPrintCheck.nameengColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoldedNull() {
                return this.IsNull(this.tabledtsStudentPrintCheck.oldedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoldedNull() {
                this[this.tabledtsStudentPrintCheck.oldedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbirthdateNull() {
                return this.IsNull(this.tabledtsStudentPrintCheck.birthdateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbirthdateNull() {
                this[this.tabledtsStudentPrintCheck.birthdateColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsStatistic1Row : global::System.Data.DataRow {
            
            private dtsStatistic1DataTable tabledtsStatistic1;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsStatistic1Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsStatistic1 = ((dtsStatistic1DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id_group {
                get {
                    try {
                        return ((string)(this[this.tabledtsStatistic1.id_groupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id_group\' in table \'dtsStatistic1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStatistic1.id_groupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string detail {
                get {
                    try {
                        return ((string)(this[this.tabledtsStatistic1.detailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'detail\' in table \'dtsStatistic1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStatistic1.detailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int m {
                get {
                    try {
                        return ((int)(this[this.tabledtsStatistic1.mColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'m\' in table \'dtsStatistic1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStatistic1.mColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int f {
                get {
                    try {
                        return ((int)(this[this.tabledtsStatistic1.fColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'f\' in table \'dtsStatistic1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStatistic1.fColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int totalStd {
                get {
                    try {
                        return ((int)(this[this.tabledtsStatistic1.totalStdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'totalStd\' in table \'dtsStatistic1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStatistic1.totalStdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string major {
                get {
                    try {
                        return ((string)(this[this.tabledtsStatistic1.majorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'major\' in table \'dtsStatistic1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStatistic1.majorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int countregis {
                get {
                    try {
                        return ((int)(this[this.tabledtsStatistic1.countregisColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'countregis\' in table \'dtsStatistic1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStatistic1.countregisColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int countstat {
                get {
                    try {
                        return ((int)(this[this.tabledtsStatistic1.countstatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'countstat\' in table \'dtsStatistic1\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStatistic1.countstatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_groupNull() {
                return this.IsNull(this.tabledtsStatistic1.id_groupColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_groupNull() {
                this[this.tabledtsStatistic1.id_groupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdetailNull() {
                return this.IsNull(this.tabledtsStatistic1.detailColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdetailNull() {
                this[this.tabledtsStatistic1.detailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmNull() {
                return this.IsNull(this.tabledtsStatistic1.mColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmNull() {
                this[this.tabledtsStatistic1.mColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfNull() {
                return this.IsNull(this.tabledtsStatistic1.fColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfNull() {
                this[this.tabledtsStatistic1.fColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstotalStdNull() {
                return this.IsNull(this.tabledtsStatistic1.totalStdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettotalStdNull() {
                this[this.tabledtsStatistic1.totalStdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmajorNull() {
                return this.IsNull(this.tabledtsStatistic1.majorColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmajorNull() {
                this[this.tabledtsStatistic1.majorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscountregisNull() {
                return this.IsNull(this.tabledtsStatistic1.countregisColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcountregisNull() {
                this[this.tabledtsStatistic1.countregisColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscountstatNull() {
                return this.IsNull(this.tabledtsStatistic1.countstatColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcountstatNull() {
                this[this.tabledtsStatistic1.countstatColumn] = global::System.Convert.DBNull;
            }
        }

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtsStudentCashStatusRow : global::System.Data.DataRow {
            
            private dtsStudentCashStatusDataTable tabledtsStudentCashStatus;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsStudentCashStatusRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsStudentCashStatus = ((dtsStudentCashStatusDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id_no {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentCashStatus.id_noColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id_no\' in table \'dtsStudentCashStatus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentCashStatus.id_noColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdgroup {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentCashStatus.stdgroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdgroup\' in table \'dtsStudentCashStatus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentCashStatus.stdgroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdname {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentCashStatus.stdnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdname\' in table \'dtsStudentCashStatus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentCashStatus.stdnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string accno {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentCashStatus.accnoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'accno\' in table \'dtsStudentCashStatus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentCashStatus.accnoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string accdate {
                get {
                    try {
                        return ((string)(this[this.tabledtsStudentCashStatus.accdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'accdate\' in table \'dtsStudentCashStatus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentCashStatus.accdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal total {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsStudentCashStatus.totalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'total\' in table \'dtsStudentCashStatus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStudentCashStatus.totalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_noNull() {
                return this.IsNull(this.tabledtsStudentCashStatus.id_noColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_noNull() {
                this[this.tabledtsStudentCashStatus.id_noColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdgroupNull() {
                return this.IsNull(this.tabledtsStudentCashStatus.stdgroupColumn);
            }
        }
    }
}

#pragma warning restore 1591
