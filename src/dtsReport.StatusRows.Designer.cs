#pragma warning disable 1591

namespace PRIRINO {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class dtsReport : global::System.Data.DataSet {

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class dtsTmndateRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstatusNull() {
                return this.IsNull(this.tabledtsTmndate.statusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstatusNull() {
                this[this.tabledtsTmndate.statusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsstatusnameNull() {
                return this.IsNull(this.tabledtsTmndate.statusnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetstatusnameNull() {
                this[this.tabledtsTmndate.statusnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgradeNull() {
                return this.IsNull(this.tabledtsTmndate.gradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgradeNull() {
                this[this.tabledtsTmndate.gradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsaddressNull() {
                return this.IsNull(this.tabledtsTmndate.addressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetaddressNull() {
                this[this.tabledtsTmndate.addressColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtsStdFinishAddressRow : global::System.Data.DataRow {
            
            private dtsStdFinishAddressDataTable tabledtsStdFinishAddress;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsStdFinishAddressRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsStdFinishAddress = ((dtsStdFinishAddressDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id_no {
                get {
                    try {
                        return ((string)(this[this.tabledtsStdFinishAddress.id_noColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id_no\' in table \'dtsStdFinishAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStdFinishAddress.id_noColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StdName {
                get {
                    try {
                        return ((string)(this[this.tabledtsStdFinishAddress.StdNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'StdName\' in table \'dtsStdFinishAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStdFinishAddress.StdNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    try {
                        return ((string)(this[this.tabledtsStdFinishAddress.AddressColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Address\' in table \'dtsStdFinishAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStdFinishAddress.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string olded_tname {
                get {
                    try {
                        return ((string)(this[this.tabledtsStdFinishAddress.olded_tnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'olded_tname\' in table \'dtsStdFinishAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStdFinishAddress.olded_tnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string School {
                get {
                    try {
                        return ((string)(this[this.tabledtsStdFinishAddress.SchoolColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'School\' in table \'dtsStdFinishAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStdFinishAddress.SchoolColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string bdate {
                get {
                    try {
                        return ((string)(this[this.tabledtsStdFinishAddress.bdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'bdate\' in table \'dtsStdFinishAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStdFinishAddress.bdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string admdate {
                get {
                    try {
                        return ((string)(this[this.tabledtsStdFinishAddress.admdateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'admdate\' in table \'dtsStdFinishAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStdFinishAddress.admdateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string tel {
                get {
                    try {
                        return ((string)(this[this.tabledtsStdFinishAddress.telColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'tel\' in table \'dtsStdFinishAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStdFinishAddress.telColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string status_name {
                get {
                    try {
                        return ((string)(this[this.tabledtsStdFinishAddress.status_nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'status_name\' in table \'dtsStdFinishAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStdFinishAddress.status_nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string prg_tname {
                get {
                    try {
                        return ((string)(this[this.tabledtsStdFinishAddress.prg_tnameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'prg_tname\' in table \'dtsStdFinishAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStdFinishAddress.prg_tnameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TotCredit {
                get {
                    try {
                        return ((string)(this[this.tabledtsStdFinishAddress.TotCreditColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'TotCredit\' in table \'dtsStdFinishAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStdFinishAddress.TotCreditColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string GPA {
                get {
                    try {
                        return ((string)(this[this.tabledtsStdFinishAddress.GPAColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'GPA\' in table \'dtsStdFinishAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStdFinishAddress.GPAColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string remark {
                get {
                    try {
                        return ((string)(this[this.tabledtsStdFinishAddress.remarkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'remark\' in table \'dtsStdFinishAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStdFinishAddress.remarkColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string status2 {
                get {
                    try {
                        return ((string)(this[this.tabledtsStdFinishAddress.status2Column]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'status2\' in table \'dtsStdFinishAddress\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsStdFinishAddress.status2Column] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_noNull() {
                return this.IsNull(this.tabledtsStdFinishAddress.id_noColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_noNull() {
                this[this.tabledtsStdFinishAddress.id_noColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStdNameNull() {
                return this.IsNull(this.tabledtsStdFinishAddress.StdNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStdNameNull() {
                this[this.tabledtsStdFinishAddress.StdNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressNull() {
                return this.IsNull(this.tabledtsStdFinishAddress.AddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAddressNull() {
                this[this.tabledtsStdFinishAddress.AddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isolded_tnameNull() {
                return this.IsNull(this.tabledtsStdFinishAddress.olded_tnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setolded_tnameNull() {
                this[this.tabledtsStdFinishAddress.olded_tnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSchoolNull() {
                return this.IsNull(this.tabledtsStdFinishAddress.SchoolColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSchoolNull() {
                this[this.tabledtsStdFinishAddress.SchoolColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsbdateNull() {
                return this.IsNull(this.tabledtsStdFinishAddress.bdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetbdateNull() {
                this[this.tabledtsStdFinishAddress.bdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsadmdateNull() {
                return this.IsNull(this.tabledtsStdFinishAddress.admdateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetadmdateNull() {
                this[this.tabledtsStdFinishAddress.admdateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IstelNull() {
                return this.IsNull(this.tabledtsStdFinishAddress.telColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SettelNull() {
                this[this.tabledtsStdFinishAddress.telColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstatus_nameNull() {
                return this.IsNull(this.tabledtsStdFinishAddress.status_nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstatus_nameNull() {
                this[this.tabledtsStdFinishAddress.status_nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isprg_tnameNull() {
                return this.IsNull(this.tabledtsStdFinishAddress.prg_tnameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setprg_tnameNull() {
                this[this.tabledtsStdFinishAddress.prg_tnameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTotCreditNull() {
                return this.IsNull(this.tabledtsStdFinishAddress.TotCreditColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetTotCreditNull() {
                this[this.tabledtsStdFinishAddress.TotCreditColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsGPANull() {
                return this.IsNull(this.tabledtsStdFinishAddress.GPAColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetGPANull() {
                this[this.tabledtsStdFinishAddress.GPAColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsremarkNull() {
                return this.IsNull(this.tabledtsStdFinishAddress.remarkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetremarkNull() {
                this[this.tabledtsStdFinishAddress.remarkColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isstatus2Null() {
                return this.IsNull(this.tabledtsStdFinishAddress.status2Column);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setstatus2Null() {
                this[this.tabledtsStdFinishAddress.status2Column] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtsReportStatusRow : global::System.Data.DataRow {
            
            private dtsReportStatusDataTable tabledtsReportStatus;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsReportStatusRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsReportStatus = ((dtsReportStatusDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id_no {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportStatus.id_noColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id_no\' in table \'dtsReportStatus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportStatus.id_noColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id_group {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportStatus.id_groupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id_group\' in table \'dtsReportStatus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportStatus.id_groupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportStatus.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'name\' in table \'dtsReportStatus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportStatus.nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string major {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportStatus.majorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'major\' in table \'dtsReportStatus\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportStatus.majorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_noNull() {
                return this.IsNull(this.tabledtsReportStatus.id_noColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_noNull() {
                this[this.tabledtsReportStatus.id_noColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_groupNull() {
                return this.IsNull(this.tabledtsReportStatus.id_groupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_groupNull() {
                this[this.tabledtsReportStatus.id_groupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnameNull() {
                return this.IsNull(this.tabledtsReportStatus.nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnameNull() {
                this[this.tabledtsReportStatus.nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsmajorNull() {
                return this.IsNull(this.tabledtsReportStatus.majorColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetmajorNull() {
                this[this.tabledtsReportStatus.majorColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtsCheckCurriCulumnRow : global::System.Data.DataRow {
            
            private dtsCheckCurriCulumnDataTable tabledtsCheckCurriCulumn;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsCheckCurriCulumnRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsCheckCurriCulumn = ((dtsCheckCurriCulumnDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id_no {
                get {
                    try {
                        return ((string)(this[this.tabledtsCheckCurriCulumn.id_noColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id_no\' in table \'dtsCheckCurriCulumn\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsCheckCurriCulumn.id_noColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string name {
                get {
                    try {
                        return ((string)(this[this.tabledtsCheckCurriCulumn.nameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'name\' in table \'dtsCheckCurriCulumn\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsCheckCurriCulumn.nameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string g_not {
                get {
                    try {
                        return ((string)(this[this.tabledtsCheckCurriCulumn.g_notColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'g_not\' in table \'dtsCheckCurriCulumn\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsCheckCurriCulumn.g_notColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string cr_lvl {
                get {
                    try {
                        return ((string)(this[this.tabledtsCheckCurriCulumn.cr_lvlColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'cr_lvl\' in table \'dtsCheckCurriCulumn\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsCheckCurriCulumn.cr_lvlColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string gpa {
                get {
                    try {
                        return ((string)(this[this.tabledtsCheckCurriCulumn.gpaColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'gpa\' in table \'dtsCheckCurriCulumn\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsCheckCurriCulumn.gpaColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ok {
                get {
                    try {
                        return ((string)(this[this.tabledtsCheckCurriCulumn.okColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ok\' in table \'dtsCheckCurriCulumn\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsCheckCurriCulumn.okColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id_group {
                get {
                    try {
                        return ((string)(this[this.tabledtsCheckCurriCulumn.id_groupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id_group\' in table \'dtsCheckCurriCulumn\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsCheckCurriCulumn.id_groupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string credit {
                get {
                    try {
                        return ((string)(this[this.tabledtsCheckCurriCulumn.creditColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'credit\' in table \'dtsCheckCurriCulumn\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsCheckCurriCulumn.creditColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_noNull() {
                return this.IsNull(this.tabledtsCheckCurriCulumn.id_noColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_noNull() {
                this[this.tabledtsCheckCurriCulumn.id_noColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsnameNull() {
                return this.IsNull(this.tabledtsCheckCurriCulumn.nameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetnameNull() {
                this[this.tabledtsCheckCurriCulumn.nameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isg_notNull() {
                return this.IsNull(this.tabledtsCheckCurriCulumn.g_notColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setg_notNull() {
                this[this.tabledtsCheckCurriCulumn.g_notColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Iscr_lvlNull() {
                return this.IsNull(this.tabledtsCheckCurriCulumn.cr_lvlColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setcr_lvlNull() {
                this[this.tabledtsCheckCurriCulumn.cr_lvlColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsgpaNull() {
                return this.IsNull(this.tabledtsCheckCurriCulumn.gpaColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetgpaNull() {
                this[this.tabledtsCheckCurriCulumn.gpaColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsokNull() {
                return this.IsNull(this.tabledtsCheckCurriCulumn.okColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetokNull() {
                this[this.tabledtsCheckCurriCulumn.okColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_groupNull() {
                return this.IsNull(this.tabledtsCheckCurriCulumn.id_groupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_groupNull() {
                this[this.tabledtsCheckCurriCulumn.id_groupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IscreditNull() {
                return this.IsNull(this.tabledtsCheckCurriCulumn.creditColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetcreditNull() {
                this[this.tabledtsCheckCurriCulumn.creditColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class dtsReportTermCompleteRow : global::System.Data.DataRow {
            
            private dtsReportTermCompleteDataTable tabledtsReportTermComplete;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal dtsReportTermCompleteRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabledtsReportTermComplete = ((dtsReportTermCompleteDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string id_group {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportTermComplete.id_groupColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'id_group\' in table \'dtsReportTermComplete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportTermComplete.id_groupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string detail {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportTermComplete.detailColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'detail\' in table \'dtsReportTermComplete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportTermComplete.detailColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string teacher {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportTermComplete.teacherColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'teacher\' in table \'dtsReportTermComplete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportTermComplete.teacherColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string major {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportTermComplete.majorColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'major\' in table \'dtsReportTermComplete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportTermComplete.majorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string faculty {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportTermComplete.facultyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'faculty\' in table \'dtsReportTermComplete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportTermComplete.facultyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string term_in {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportTermComplete.term_inColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'term_in\' in table \'dtsReportTermComplete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportTermComplete.term_inColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string term_out {
                get {
                    try {
                        return ((string)(this[this.tabledtsReportTermComplete.term_outColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'term_out\' in table \'dtsReportTermComplete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportTermComplete.term_outColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal m {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsReportTermComplete.mColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'m\' in table \'dtsReportTermComplete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportTermComplete.mColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal f {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsReportTermComplete.fColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'f\' in table \'dtsReportTermComplete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportTermComplete.fColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal total {
                get {
                    try {
                        return ((decimal)(this[this.tabledtsReportTermComplete.totalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'total\' in table \'dtsReportTermComplete\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabledtsReportTermComplete.totalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Isid_groupNull() {
                return this.IsNull(this.tabledtsReportTermComplete.id_groupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void Setid_groupNull() {
                this[this.tabledtsReportTermComplete.id_groupColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdetailNull() {
                return this.IsNull(this.tabledtsReportTermComplete.detailColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdetailNull() {
                this[this.tabledtsReportTermComplete.detailColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsteacherNull() {
                return this.IsNull(this.tabledtsReportTermComplete.teacherColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetteacherNull() {
                this[this.tabledtsReportTermComplete.teacherColumn] = global::System.Convert.DBNull;
            }
        }
    }
}

#pragma warning restore 1591
