#pragma warning disable 1591

namespace PRIRINO {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DataSet1 : global::System.Data.DataSet {
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dtsTranscrip_Detail_GradeCal_GPA_PrintRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string credit {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.creditColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'credit\' in table \'dtsTranscrip_Detail_GradeCal_GPA_Print\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.creditColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string creditcal {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.creditcalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'creditcal\' in table \'dtsTranscrip_Detail_GradeCal_GPA_Print\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.creditcalColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GPA {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.GPAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GPA\' in table \'dtsTranscrip_Detail_GradeCal_GPA_Print\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.GPAColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string status {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.statusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'status\' in table \'dtsTranscrip_Detail_GradeCal_GPA_Print\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.statusColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GPAMark {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.GPAMarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GPAMark\' in table \'dtsTranscrip_Detail_GradeCal_GPA_Print\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.GPAMarkColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tmndate {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.tmndateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tmndate\' in table \'dtsTranscrip_Detail_GradeCal_GPA_Print\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.tmndateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TransFlag {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.TransFlagColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TransFlag\' in table \'dtsTranscrip_Detail_GradeCal_GPA_Print\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.TransFlagColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstd_idNull() {
                return this.IsNull(this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.std_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstd_idNull() {
                this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.std_idColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnameNull() {
                return this.IsNull(this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnameNull() {
                this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.nameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issubj_nullNull() {
                return this.IsNull(this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.subj_nullColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsubj_nullNull() {
                this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.subj_nullColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsoldedNull() {
                return this.IsNull(this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.oldedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetoldedNull() {
                this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.oldedColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbdateNull() {
                return this.IsNull(this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.bdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbdateNull() {
                this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.bdateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscreditNull() {
                return this.IsNull(this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.creditColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcreditNull() {
                this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.creditColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscreditcalNull() {
                return this.IsNull(this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.creditcalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcreditcalNull() {
                this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.creditcalColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGPANull() {
                return this.IsNull(this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.GPAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGPANull() {
                this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.GPAColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstatusNull() {
                return this.IsNull(this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.statusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstatusNull() {
                this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.statusColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGPAMarkNull() {
                return this.IsNull(this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.GPAMarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGPAMarkNull() {
                this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.GPAMarkColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstmndateNull() {
                return this.IsNull(this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.tmndateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettmndateNull() {
                this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.tmndateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTransFlagNull() {
                return this.IsNull(this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.TransFlagColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTransFlagNull() {
                this[this.tabledtsTranscrip_Detail_GradeCal_GPA_Print.TransFlagColumn] = global::System.Convert.DBNull;
            }
        }
        
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsRptStudentRegisterRow : global::System.Data.DataRow {

            private dtsRptStudentRegisterDataTable tabledtsRptStudentRegister;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsRptStudentRegisterRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsRptStudentRegister = ((dtsRptStudentRegisterDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string std_id {
                get {
                    try {
                        return ((string)(this[this.tabledtsRptStudentRegister.std_idColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'std_id\' in table \'dtsRptStudentRegister\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsRptStudentRegister.std_idColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id_group {
                get {
                    try {
                        return ((string)(this[this.tabledtsRptStudentRegister.id_groupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id_group\' in table \'dtsRptStudentRegister\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsRptStudentRegister.id_groupColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string detail {
                get {
                    try {
                        return ((string)(this[this.tabledtsRptStudentRegister.detailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'detail\' in table \'dtsRptStudentRegister\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsRptStudentRegister.detailColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string std_name {
                get {
                    try {
                        return ((string)(this[this.tabledtsRptStudentRegister.std_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'std_name\' in table \'dtsRptStudentRegister\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsRptStudentRegister.std_nameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstd_idNull() {
                return this.IsNull(this.tabledtsRptStudentRegister.std_idColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_groupNull() {
                return this.IsNull(this.tabledtsRptStudentRegister.id_groupColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstd_idNull() {
                this[this.tabledtsRptStudentRegister.std_idColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_groupNull() {
                this[this.tabledtsRptStudentRegister.id_groupColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdetailNull() {
                return this.IsNull(this.tabledtsRptStudentRegister.detailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdetailNull() {
                this[this.tabledtsRptStudentRegister.detailColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstd_nameNull() {
                return this.IsNull(this.tabledtsRptStudentRegister.std_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstd_nameNull() {
                this[this.tabledtsRptStudentRegister.std_nameColumn] = global::System.Convert.DBNull;
            }
        }
        
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsTranscriptFullRow : global::System.Data.DataRow {
            
            private dtsTranscriptFullDataTable tabledtsTranscriptFull;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsTranscriptFullRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsTranscriptFull = ((dtsTranscriptFullDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string subjgroup {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscriptFull.subjgroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'subjgroup\' in table \'dtsTranscriptFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTranscriptFull.subjgroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string subjname1 {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscriptFull.subjname1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'subjname1\' in table \'dtsTranscriptFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTranscriptFull.subjname1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string subjname2 {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscriptFull.subjname2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'subjname2\' in table \'dtsTranscriptFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTranscriptFull.subjname2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string credit {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscriptFull.creditColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'credit\' in table \'dtsTranscriptFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTranscriptFull.creditColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string grade {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscriptFull.gradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'grade\' in table \'dtsTranscriptFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTranscriptFull.gradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string term {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscriptFull.termColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'term\' in table \'dtsTranscriptFull\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTranscriptFull.termColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssubjgroupNull() {
                return this.IsNull(this.tabledtsTranscriptFull.subjgroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsubjgroupNull() {
                this[this.tabledtsTranscriptFull.subjgroupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issubjname1Null() {
                return this.IsNull(this.tabledtsTranscriptFull.subjname1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsubjname1Null() {
                this[this.tabledtsTranscriptFull.subjname1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issubjname2Null() {
                return this.IsNull(this.tabledtsTranscriptFull.subjname2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsubjname2Null() {
                this[this.tabledtsTranscriptFull.subjname2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscreditNull() {
                return this.IsNull(this.tabledtsTranscriptFull.creditColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcreditNull() {
                this[this.tabledtsTranscriptFull.creditColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgradeNull() {
                return this.IsNull(this.tabledtsTranscriptFull.gradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgradeNull() {
                this[this.tabledtsTranscriptFull.gradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstermNull() {
                return this.IsNull(this.tabledtsTranscriptFull.termColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettermNull() {
                this[this.tabledtsTranscriptFull.termColumn] = global::System.Convert.DBNull;
            }
        }
        
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsTranscriptFullEngRow : global::System.Data.DataRow {
            
            private dtsTranscriptFullEngDataTable tabledtsTranscriptFullEng;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsTranscriptFullEngRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsTranscriptFullEng = ((dtsTranscriptFullEngDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string subjgroup {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscriptFullEng.subjgroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'subjgroup\' in table \'dtsTranscriptFullEng\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTranscriptFullEng.subjgroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string subjname1 {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscriptFullEng.subjname1Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'subjname1\' in table \'dtsTranscriptFullEng\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTranscriptFullEng.subjname1Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string subjname2 {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscriptFullEng.subjname2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'subjname2\' in table \'dtsTranscriptFullEng\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTranscriptFullEng.subjname2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string credit {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscriptFullEng.creditColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'credit\' in table \'dtsTranscriptFullEng\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTranscriptFullEng.creditColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string grade {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscriptFullEng.gradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'grade\' in table \'dtsTranscriptFullEng\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTranscriptFullEng.gradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string term {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscriptFullEng.termColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'term\' in table \'dtsTranscriptFullEng\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTranscriptFullEng.termColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssubjgroupNull() {
                return this.IsNull(this.tabledtsTranscriptFullEng.subjgroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsubjgroupNull() {
                this[this.tabledtsTranscriptFullEng.subjgroupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issubjname1Null() {
                return this.IsNull(this.tabledtsTranscriptFullEng.subjname1Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsubjname1Null() {
                this[this.tabledtsTranscriptFullEng.subjname1Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Issubjname2Null() {
                return this.IsNull(this.tabledtsTranscriptFullEng.subjname2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setsubjname2Null() {
                this[this.tabledtsTranscriptFullEng.subjname2Column] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscreditNull() {
                return this.IsNull(this.tabledtsTranscriptFullEng.creditColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcreditNull() {
                this[this.tabledtsTranscriptFullEng.creditColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgradeNull() {
                return this.IsNull(this.tabledtsTranscriptFullEng.gradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgradeNull() {
                this[this.tabledtsTranscriptFullEng.gradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstermNull() {
                return this.IsNull(this.tabledtsTranscriptFullEng.termColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettermNull() {
                this[this.tabledtsTranscriptFullEng.termColumn] = global::System.Convert.DBNull;
            }
        }
        
        ///<summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsTranscriptLicenceRow : global::System.Data.DataRow {
            
            private dtsTranscriptLicenceDataTable tabledtsTranscriptLicence;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsTranscriptLicenceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsTranscriptLicence = ((dtsTranscriptLicenceDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string term {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscriptLicence.termColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'term\' in table \'dtsTranscriptLicence\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTranscriptLicence.termColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string subjcode {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscriptLicence.subjcodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'subjcode\' in table \'dtsTranscriptLicence\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTranscriptLicence.subjcodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string subjname {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscriptLicence.subjnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'subjname\' in table \'dtsTranscriptLicence\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTranscriptLicence.subjnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string credit {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscriptLicence.creditColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'credit\' in table \'dtsTranscriptLicence\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTranscriptLicence.creditColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string grade {
                get {
                    try {
                        return ((string)(this[this.tabledtsTranscriptLicence.gradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'grade\' in table \'dtsTranscriptLicence\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTranscriptLicence.gradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstermNull() {
                return this.IsNull(this.tabledtsTranscriptLicence.termColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettermNull() {
                this[this.tabledtsTranscriptLicence.termColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssubjcodeNull() {
                return this.IsNull(this.tabledtsTranscriptLicence.subjcodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsubjcodeNull() {
                this[this.tabledtsTranscriptLicence.subjcodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssubjnameNull() {
                return this.IsNull(this.tabledtsTranscriptLicence.subjnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsubjnameNull() {
                this[this.tabledtsTranscriptLicence.subjnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscreditNull() {
                return this.IsNull(this.tabledtsTranscriptLicence.creditColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcreditNull() {
                this[this.tabledtsTranscriptLicence.creditColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgradeNull() {
                return this.IsNull(this.tabledtsTranscriptLicence.gradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgradeNull() {
                this[this.tabledtsTranscriptLicence.gradeColumn] = global::System.Convert.DBNull;
            }
        }
        
        ///<summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsReservPrintRowChangeEvent : global::System.EventArgs {
            
            private dtsReservPrintRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsReservPrintRowChangeEvent(dtsReservPrintRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsReservPrintRow Row {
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
        
        ///<summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsReservCheckRowChangeEvent : global::System.EventArgs {
            
            private dtsReservCheckRow eventRow;

            private global::System.Data.DataRowAction eventAction;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsReservCheckRowChangeEvent(dtsReservCheckRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public dtsReservCheckRow Row {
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
        
        ///<summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class StudentFromStuGroupRowChangeEvent : global::System.EventArgs {
            
            private StudentFromStuGroupRow eventRow;

            private global::System.Data.DataRowAction eventAction;
        }
    }
}

#pragma warning restore 1591
