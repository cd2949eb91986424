#pragma warning disable 1591

namespace PRIRINO {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dtsReport : global::System.Data.DataSet 
    {
        
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dtsStudentCashStatusRow : global::System.Data.DataRow
        {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstdgroupNull()
            {
                this[this.tabledtsStudentCashStatus.stdgroupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdnameNull()
            {
                return this.IsNull(this.tabledtsStudentCashStatus.stdnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstdnameNull()
            {
                this[this.tabledtsStudentCashStatus.stdnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaccnoNull()
            {
                return this.IsNull(this.tabledtsStudentCashStatus.accnoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaccnoNull()
            {
                this[this.tabledtsStudentCashStatus.accnoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaccdateNull()
            {
                return this.IsNull(this.tabledtsStudentCashStatus.accdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaccdateNull()
            {
                this[this.tabledtsStudentCashStatus.accdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstotalNull()
            {
                return this.IsNull(this.tabledtsStudentCashStatus.totalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettotalNull()
            {
                this[this.tabledtsStudentCashStatus.totalColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsReportTmnCostRow : global::System.Data.DataRow
        {
            
            private dtsReportTmnCostDataTable tabledtsReportTmnCost;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsReportTmnCostRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tabledtsReportTmnCost = ((dtsReportTmnCostDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id_no {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportTmnCost.id_noColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id_no\' in table \'dtsReportTmnCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportTmnCost.id_noColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdname {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportTmnCost.stdnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdname\' in table \'dtsReportTmnCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportTmnCost.stdnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdgroup {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportTmnCost.stdgroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdgroup\' in table \'dtsReportTmnCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportTmnCost.stdgroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdtype {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportTmnCost.stdtypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdtype\' in table \'dtsReportTmnCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportTmnCost.stdtypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string accno {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportTmnCost.accnoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'accno\' in table \'dtsReportTmnCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportTmnCost.accnoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cdate {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportTmnCost.cdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cdate\' in table \'dtsReportTmnCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportTmnCost.cdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal cost {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsReportTmnCost.costColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cost\' in table \'dtsReportTmnCost\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportTmnCost.costColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_noNull() {
                return this.IsNull(this.tabledtsReportTmnCost.id_noColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_noNull() {
                this[this.tabledtsReportTmnCost.id_noColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdnameNull() {
                return this.IsNull(this.tabledtsReportTmnCost.stdnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstdnameNull() {
                this[this.tabledtsReportTmnCost.stdnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdgroupNull() {
                return this.IsNull(this.tabledtsReportTmnCost.stdgroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstdgroupNull() {
                this[this.tabledtsReportTmnCost.stdgroupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdtypeNull() {
                return this.IsNull(this.tabledtsReportTmnCost.stdtypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstdtypeNull() {
                this[this.tabledtsReportTmnCost.stdtypeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaccnoNull() {
                return this.IsNull(this.tabledtsReportTmnCost.accnoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaccnoNull() {
                this[this.tabledtsReportTmnCost.accnoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscdateNull() {
                return this.IsNull(this.tabledtsReportTmnCost.cdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcdateNull() {
                this[this.tabledtsReportTmnCost.cdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscostNull() {
                return this.IsNull(this.tabledtsReportTmnCost.costColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcostNull() {
                this[this.tabledtsReportTmnCost.costColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsReportGradeIRow : global::System.Data.DataRow
        {
            
            private dtsReportGradeIDataTable tabledtsReportGradeI;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsReportGradeIRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tabledtsReportGradeI = ((dtsReportGradeIDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdid {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportGradeI.stdidColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdid\' in table \'dtsReportGradeI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportGradeI.stdidColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdname {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportGradeI.stdnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdname\' in table \'dtsReportGradeI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportGradeI.stdnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stdgroup {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportGradeI.stdgroupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stdgroup\' in table \'dtsReportGradeI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportGradeI.stdgroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string grade {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportGradeI.gradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'grade\' in table \'dtsReportGradeI\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportGradeI.gradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdidNull() {
                return this.IsNull(this.tabledtsReportGradeI.stdidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstdidNull() {
                this[this.tabledtsReportGradeI.stdidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdnameNull() {
                return this.IsNull(this.tabledtsReportGradeI.stdnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstdnameNull() {
                this[this.tabledtsReportGradeI.stdnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstdgroupNull() {
                return this.IsNull(this.tabledtsReportGradeI.stdgroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstdgroupNull() {
                this[this.tabledtsReportGradeI.stdgroupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgradeNull() {
                return this.IsNull(this.tabledtsReportGradeI.gradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgradeNull() {
                this[this.tabledtsReportGradeI.gradeColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class dtsStatistic2Row : global::System.Data.DataRow
        {
            
            private dtsStatistic2DataTable tabledtsStatistic2;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsStatistic2Row(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tabledtsStatistic2 = ((dtsStatistic2DataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id_group {
                get {
                    try {
                        return ((string)(this[this.tabledtsStatistic2.id_groupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id_group\' in table \'dtsStatistic2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStatistic2.id_groupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string detail {
                get {
                    try {
                        return ((string)(this[this.tabledtsStatistic2.detailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'detail\' in table \'dtsStatistic2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStatistic2.detailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int m {
                get {
                    try {
                        return ((int)(this[this.tabledtsStatistic2.mColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'m\' in table \'dtsStatistic2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStatistic2.mColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int f {
                get {
                    try {
                        return ((int)(this[this.tabledtsStatistic2.fColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'f\' in table \'dtsStatistic2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStatistic2.fColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int totalStd {
                get {
                    try {
                        return ((int)(this[this.tabledtsStatistic2.totalStdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'totalStd\' in table \'dtsStatistic2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStatistic2.totalStdColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string major {
                get {
                    try {
                        return ((string)(this[this.tabledtsStatistic2.majorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'major\' in table \'dtsStatistic2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStatistic2.majorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tea_sname {
                get {
                    try {
                        return ((string)(this[this.tabledtsStatistic2.tea_snameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tea_sname\' in table \'dtsStatistic2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStatistic2.tea_snameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stuin {
                get {
                    try {
                        return ((string)(this[this.tabledtsStatistic2.stuinColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stuin\' in table \'dtsStatistic2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStatistic2.stuinColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string stuend {
                get {
                    try {
                        return ((string)(this[this.tabledtsStatistic2.stuendColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'stuend\' in table \'dtsStatistic2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStatistic2.stuendColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id_faculty {
                get {
                    try {
                        return ((string)(this[this.tabledtsStatistic2.id_facultyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id_faculty\' in table \'dtsStatistic2\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStatistic2.id_facultyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_groupNull() {
                return this.IsNull(this.tabledtsStatistic2.id_groupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_groupNull() {
                this[this.tabledtsStatistic2.id_groupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdetailNull() {
                return this.IsNull(this.tabledtsStatistic2.detailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdetailNull() {
                this[this.tabledtsStatistic2.detailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmNull() {
                return this.IsNull(this.tabledtsStatistic2.mColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmNull() {
                this[this.tabledtsStatistic2.mColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfNull() {
                return this.IsNull(this.tabledtsStatistic2.fColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfNull() {
                this[this.tabledtsStatistic2.fColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstotalStdNull() {
                return this.IsNull(this.tabledtsStatistic2.totalStdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettotalStdNull() {
                this[this.tabledtsStatistic2.totalStdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmajorNull() {
                return this.IsNull(this.tabledtsStatistic2.majorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmajorNull() {
                this[this.tabledtsStatistic2.majorColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Istea_snameNull() {
                return this.IsNull(this.tabledtsStatistic2.tea_snameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Settea_snameNull() {
                this[this.tabledtsStatistic2.tea_snameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstuinNull() {
                return this.IsNull(this.tabledtsStatistic2.stuinColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstuinNull() {
                this[this.tabledtsStatistic2.stuinColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstuendNull() {
                return this.IsNull(this.tabledtsStatistic2.stuendColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstuendNull() {
                this[this.tabledtsStatistic2.stuendColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_facultyNull() {
                return this.IsNull(this.tabledtsStatistic2.id_facultyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_facultyNull() {
                this[this.tabledtsStatistic2.id_facultyColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtsTmndateRow : global::System.Data.DataRow
        {
            
            private dtsTmndateDataTable tabledtsTmndate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsTmndateRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb)
            {
                this.tabledtsTmndate = ((dtsTmndateDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tmndate {
                get {
                    try {
                        return ((string)(this[this.tabledtsTmndate.tmndateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tmndate\' in table \'dtsTmndate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTmndate.tmndateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string programe {
                get {
                    try {
                        return ((string)(this[this.tabledtsTmndate.programeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'programe\' in table \'dtsTmndate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTmndate.programeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string faculty {
                get {
                    try {
                        return ((string)(this[this.tabledtsTmndate.facultyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'faculty\' in table \'dtsTmndate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTmndate.facultyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string sex {
                get {
                    try {
                        return ((string)(this[this.tabledtsTmndate.sexColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'sex\' in table \'dtsTmndate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTmndate.sexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string level {
                get {
                    try {
                        return ((string)(this[this.tabledtsTmndate.levelColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'level\' in table \'dtsTmndate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTmndate.levelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string typename {
                get {
                    try {
                        return ((string)(this[this.tabledtsTmndate.typenameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'typename\' in table \'dtsTmndate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTmndate.typenameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string pname {
                get {
                    try {
                        return ((string)(this[this.tabledtsTmndate.pnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'pname\' in table \'dtsTmndate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTmndate.pnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    try {
                        return ((string)(this[this.tabledtsTmndate.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'name\' in table \'dtsTmndate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTmndate.nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string lname {
                get {
                    try {
                        return ((string)(this[this.tabledtsTmndate.lnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'lname\' in table \'dtsTmndate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTmndate.lnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id_no {
                get {
                    try {
                        return ((string)(this[this.tabledtsTmndate.id_noColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id_no\' in table \'dtsTmndate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTmndate.id_noColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string detail {
                get {
                    try {
                        return ((string)(this[this.tabledtsTmndate.detailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'detail\' in table \'dtsTmndate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTmndate.detailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string status {
                get {
                    try {
                        return ((string)(this[this.tabledtsTmndate.statusColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'status\' in table \'dtsTmndate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTmndate.statusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string statusname {
                get {
                    try {
                        return ((string)(this[this.tabledtsTmndate.statusnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'statusname\' in table \'dtsTmndate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTmndate.statusnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string grade {
                get {
                    try {
                        return ((string)(this[this.tabledtsTmndate.gradeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'grade\' in table \'dtsTmndate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTmndate.gradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string address {
                get {
                    try {
                        return ((string)(this[this.tabledtsTmndate.addressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'address\' in table \'dtsTmndate\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsTmndate.addressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstmndateNull() {
                return this.IsNull(this.tabledtsTmndate.tmndateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettmndateNull() {
                this[this.tabledtsTmndate.tmndateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsprogrameNull() {
                return this.IsNull(this.tabledtsTmndate.programeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetprogrameNull() {
                this[this.tabledtsTmndate.programeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfacultyNull() {
                return this.IsNull(this.tabledtsTmndate.facultyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfacultyNull() {
                this[this.tabledtsTmndate.facultyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IssexNull() {
                return this.IsNull(this.tabledtsTmndate.sexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetsexNull() {
                this[this.tabledtsTmndate.sexColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslevelNull() {
                return this.IsNull(this.tabledtsTmndate.levelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlevelNull() {
                this[this.tabledtsTmndate.levelColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstypenameNull() {
                return this.IsNull(this.tabledtsTmndate.typenameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettypenameNull() {
                this[this.tabledtsTmndate.typenameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspnameNull() {
                return this.IsNull(this.tabledtsTmndate.pnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpnameNull() {
                this[this.tabledtsTmndate.pnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnameNull() {
                return this.IsNull(this.tabledtsTmndate.nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnameNull() {
                this[this.tabledtsTmndate.nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IslnameNull() {
                return this.IsNull(this.tabledtsTmndate.lnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetlnameNull() {
                this[this.tabledtsTmndate.lnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_noNull() {
                return this.IsNull(this.tabledtsTmndate.id_noColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_noNull() {
                this[this.tabledtsTmndate.id_noColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdetailNull() {
                return this.IsNull(this.tabledtsTmndate.detailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdetailNull() {
                this[this.tabledtsTmndate.detailColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
