#pragma warning disable 1591

namespace PRIRINO {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dtsReport : global::System.Data.DataSet {
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dtsReportTermCompleteRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmajorNull() {
                return this.IsNull(this.tabledtsReportTermComplete.majorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmajorNull() {
                this[this.tabledtsReportTermComplete.majorColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfacultyNull() {
                return this.IsNull(this.tabledtsReportTermComplete.facultyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfacultyNull() {
                this[this.tabledtsReportTermComplete.facultyColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isterm_inNull() {
                return this.IsNull(this.tabledtsReportTermComplete.term_inColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setterm_inNull() {
                this[this.tabledtsReportTermComplete.term_inColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isterm_outNull() {
                return this.IsNull(this.tabledtsReportTermComplete.term_outColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setterm_outNull() {
                this[this.tabledtsReportTermComplete.term_outColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmNull() {
                return this.IsNull(this.tabledtsReportTermComplete.mColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmNull() {
                this[this.tabledtsReportTermComplete.mColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfNull() {
                return this.IsNull(this.tabledtsReportTermComplete.fColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfNull() {
                this[this.tabledtsReportTermComplete.fColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstotalNull() {
                return this.IsNull(this.tabledtsReportTermComplete.totalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettotalNull() {
                this[this.tabledtsReportTermComplete.totalColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsReportOwn_TypeERow : global::System.Data.DataRow {
            private dtsReportOwn_TypeEDataTable tabledtsReportOwn_TypeE;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsReportOwn_TypeERow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsReportOwn_TypeE = ((dtsReportOwn_TypeEDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id_no {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportOwn_TypeE.id_noColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id_no\' in table \'dtsReportOwn_TypeE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportOwn_TypeE.id_noColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id_group {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportOwn_TypeE.id_groupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id_group\' in table \'dtsReportOwn_TypeE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportOwn_TypeE.id_groupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdname {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportOwn_TypeE.stdnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdname\' in table \'dtsReportOwn_TypeE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportOwn_TypeE.stdnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string major {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportOwn_TypeE.majorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'major\' in table \'dtsReportOwn_TypeE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportOwn_TypeE.majorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string subjcode {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportOwn_TypeE.subjcodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'subjcode\' in table \'dtsReportOwn_TypeE\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportOwn_TypeE.subjcodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_noNull() {
                return this.IsNull(this.tabledtsReportOwn_TypeE.id_noColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_noNull() {
                this[this.tabledtsReportOwn_TypeE.id_noColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_groupNull() {
                return this.IsNull(this.tabledtsReportOwn_TypeE.id_groupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_groupNull() {
                this[this.tabledtsReportOwn_TypeE.id_groupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdnameNull() {
                return this.IsNull(this.tabledtsReportOwn_TypeE.stdnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstdnameNull() {
                this[this.tabledtsReportOwn_TypeE.stdnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmajorNull() {
                return this.IsNull(this.tabledtsReportOwn_TypeE.majorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmajorNull() {
                this[this.tabledtsReportOwn_TypeE.majorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssubjcodeNull() {
                return this.IsNull(this.tabledtsReportOwn_TypeE.subjcodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsubjcodeNull() {
                this[this.tabledtsReportOwn_TypeE.subjcodeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsReportGrade_WRow : global::System.Data.DataRow {
            private dtsReportGrade_WDataTable tabledtsReportGrade_W;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsReportGrade_WRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsReportGrade_W = ((dtsReportGrade_WDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdid {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportGrade_W.stdidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdid\' in table \'dtsReportGrade_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportGrade_W.stdidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdgroup {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportGrade_W.stdgroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdgroup\' in table \'dtsReportGrade_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportGrade_W.stdgroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdname {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportGrade_W.stdnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdname\' in table \'dtsReportGrade_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportGrade_W.stdnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string major {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportGrade_W.majorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'major\' in table \'dtsReportGrade_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportGrade_W.majorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string subject {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportGrade_W.subjectColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'subject\' in table \'dtsReportGrade_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportGrade_W.subjectColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sect {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportGrade_W.sectColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sect\' in table \'dtsReportGrade_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportGrade_W.sectColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string grade {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportGrade_W.gradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'grade\' in table \'dtsReportGrade_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportGrade_W.gradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string user {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportGrade_W.userColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'user\' in table \'dtsReportGrade_W\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportGrade_W.userColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdidNull() {
                return this.IsNull(this.tabledtsReportGrade_W.stdidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstdidNull() {
                this[this.tabledtsReportGrade_W.stdidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdgroupNull() {
                return this.IsNull(this.tabledtsReportGrade_W.stdgroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstdgroupNull() {
                this[this.tabledtsReportGrade_W.stdgroupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdnameNull() {
                return this.IsNull(this.tabledtsReportGrade_W.stdnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstdnameNull() {
                this[this.tabledtsReportGrade_W.stdnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmajorNull() {
                return this.IsNull(this.tabledtsReportGrade_W.majorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmajorNull() {
                this[this.tabledtsReportGrade_W.majorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssubjectNull() {
                return this.IsNull(this.tabledtsReportGrade_W.subjectColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsubjectNull() {
                this[this.tabledtsReportGrade_W.subjectColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssectNull() {
                return this.IsNull(this.tabledtsReportGrade_W.sectColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsectNull() {
                this[this.tabledtsReportGrade_W.sectColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgradeNull() {
                return this.IsNull(this.tabledtsReportGrade_W.gradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgradeNull() {
                this[this.tabledtsReportGrade_W.gradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsuserNull() {
                return this.IsNull(this.tabledtsReportGrade_W.userColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetuserNull() {
                this[this.tabledtsReportGrade_W.userColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtsReportPassdate_CountRow : global::System.Data.DataRow {
            
            private dtsReportPassdate_CountDataTable tabledtsReportPassdate_Count;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsReportPassdate_CountRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsReportPassdate_Count = ((dtsReportPassdate_CountDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string YearComplete {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportPassdate_Count.YearCompleteColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'YearComplete\' in table \'dtsReportPassdate_Count\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportPassdate_Count.YearCompleteColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CountStd3_A {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsReportPassdate_Count.CountStd3_AColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CountStd3_A\' in table \'dtsReportPassdate_Count\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportPassdate_Count.CountStd3_AColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CountStd3_B {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsReportPassdate_Count.CountStd3_BColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CountStd3_B\' in table \'dtsReportPassdate_Count\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportPassdate_Count.CountStd3_BColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CountStd3_C {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsReportPassdate_Count.CountStd3_CColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CountStd3_C\' in table \'dtsReportPassdate_Count\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportPassdate_Count.CountStd3_CColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CountStd5_A {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsReportPassdate_Count.CountStd5_AColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CountStd5_A\' in table \'dtsReportPassdate_Count\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportPassdate_Count.CountStd5_AColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CountStd5_B {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsReportPassdate_Count.CountStd5_BColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CountStd5_B\' in table \'dtsReportPassdate_Count\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportPassdate_Count.CountStd5_BColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CountStd5_C {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsReportPassdate_Count.CountStd5_CColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CountStd5_C\' in table \'dtsReportPassdate_Count\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportPassdate_Count.CountStd5_CColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CountStd4_A {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsReportPassdate_Count.CountStd4_AColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CountStd4_A\' in table \'dtsReportPassdate_Count\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportPassdate_Count.CountStd4_AColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CountStd4_B {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsReportPassdate_Count.CountStd4_BColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CountStd4_B\' in table \'dtsReportPassdate_Count\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportPassdate_Count.CountStd4_BColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CountStd4_C {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsReportPassdate_Count.CountStd4_CColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CountStd4_C\' in table \'dtsReportPassdate_Count\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportPassdate_Count.CountStd4_CColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CountStdP_A {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsReportPassdate_Count.CountStdP_AColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CountStdP_A\' in table \'dtsReportPassdate_Count\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportPassdate_Count.CountStdP_AColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CountStdP_B {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsReportPassdate_Count.CountStdP_BColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CountStdP_B\' in table \'dtsReportPassdate_Count\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportPassdate_Count.CountStdP_BColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CountStdP_C {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsReportPassdate_Count.CountStdP_CColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CountStdP_C\' in table \'dtsReportPassdate_Count\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportPassdate_Count.CountStdP_CColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CountStd8_A {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsReportPassdate_Count.CountStd8_AColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CountStd8_A\' in table \'dtsReportPassdate_Count\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportPassdate_Count.CountStd8_AColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CountStd8_B {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsReportPassdate_Count.CountStd8_BColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CountStd8_B\' in table \'dtsReportPassdate_Count\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportPassdate_Count.CountStd8_BColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CountStd8_C {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsReportPassdate_Count.CountStd8_CColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CountStd8_C\' in table \'dtsReportPassdate_Count\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportPassdate_Count.CountStd8_CColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CountStdJ_A {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsReportPassdate_Count.CountStdJ_AColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CountStdJ_A\' in table \'dtsReportPassdate_Count\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportPassdate_Count.CountStdJ_AColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CountStdJ_B {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsReportPassdate_Count.CountStdJ_BColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CountStdJ_B\' in table \'dtsReportPassdate_Count\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportPassdate_Count.CountStdJ_BColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal CountStdJ_C {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsReportPassdate_Count.CountStdJ_CColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CountStdJ_C\' in table \'dtsReportPassdate_Count\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportPassdate_Count.CountStdJ_CColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsYearCompleteNull() {
                return this.IsNull(this.tabledtsReportPassdate_Count.YearCompleteColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetYearCompleteNull() {
                this[this.tabledtsReportPassdate_Count.YearCompleteColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountStd3_ANull() {
                return this.IsNull(this.tabledtsReportPassdate_Count.CountStd3_AColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountStd3_ANull() {
                this[this.tabledtsReportPassdate_Count.CountStd3_AColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountStd3_BNull() {
                return this.IsNull(this.tabledtsReportPassdate_Count.CountStd3_BColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountStd3_BNull() {
                this[this.tabledtsReportPassdate_Count.CountStd3_BColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountStd3_CNull() {
                return this.IsNull(this.tabledtsReportPassdate_Count.CountStd3_CColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountStd3_CNull() {
                this[this.tabledtsReportPassdate_Count.CountStd3_CColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountStd5_ANull() {
                return this.IsNull(this.tabledtsReportPassdate_Count.CountStd5_AColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountStd5_ANull() {
                this[this.tabledtsReportPassdate_Count.CountStd5_AColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountStd5_BNull() {
                return this.IsNull(this.tabledtsReportPassdate_Count.CountStd5_BColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountStd5_BNull() {
                this[this.tabledtsReportPassdate_Count.CountStd5_BColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountStd5_CNull() {
                return this.IsNull(this.tabledtsReportPassdate_Count.CountStd5_CColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountStd5_CNull() {
                this[this.tabledtsReportPassdate_Count.CountStd5_CColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountStd4_ANull() {
                return this.IsNull(this.tabledtsReportPassdate_Count.CountStd4_AColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountStd4_ANull() {
                this[this.tabledtsReportPassdate_Count.CountStd4_AColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountStd4_BNull() {
                return this.IsNull(this.tabledtsReportPassdate_Count.CountStd4_BColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountStd4_BNull() {
                this[this.tabledtsReportPassdate_Count.CountStd4_BColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountStd4_CNull() {
                return this.IsNull(this.tabledtsReportPassdate_Count.CountStd4_CColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountStd4_CNull() {
                this[this.tabledtsReportPassdate_Count.CountStd4_CColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountStdP_ANull() {
                return this.IsNull(this.tabledtsReportPassdate_Count.CountStdP_AColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountStdP_ANull() {
                this[this.tabledtsReportPassdate_Count.CountStdP_AColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountStdP_BNull() {
                return this.IsNull(this.tabledtsReportPassdate_Count.CountStdP_BColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountStdP_BNull() {
                this[this.tabledtsReportPassdate_Count.CountStdP_BColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountStdP_CNull() {
                return this.IsNull(this.tabledtsReportPassdate_Count.CountStdP_CColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountStdP_CNull() {
                this[this.tabledtsReportPassdate_Count.CountStdP_CColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountStd8_ANull() {
                return this.IsNull(this.tabledtsReportPassdate_Count.CountStd8_AColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountStd8_ANull() {
                this[this.tabledtsReportPassdate_Count.CountStd8_AColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCountStd8_BNull() {
                return this.IsNull(this.tabledtsReportPassdate_Count.CountStd8_BColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCountStd8_BNull() {
                this[this.tabledtsReportPassdate_Count.CountStd8_BColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
